/*
 * Two plain data holders: Contact carries three strings, and Sales carries two doubles plus an
 * integer Sublet.
 */
namespace ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.Shop4D;

public class Contact
{
    public string ContactData { get; set; }

    public string ContactType { get; set; }

    public string Other { get; set; }
}

public class Sales
{
    public double Parts { get; set; }

    public double Labor { get; set; }

    public int Sublet { get; set; }
}
