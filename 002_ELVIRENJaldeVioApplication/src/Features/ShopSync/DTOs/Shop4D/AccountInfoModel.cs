namespace ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.Shop4D;

public class AccountInfoModel
{
    public string AccountFullName { get; set; }
    public string CompanyId { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public string BigId { get; set; }
}
