namespace ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;

public class VinModel
{
    public string Vin { get; set; }
    public string Vin10 { get; set; }
    public string Vin8 { get; set; }
}

/// <summary>
/// Each property is a parameter of the ACES_Insert_Info_From_API stored procedure.
/// </summary>
public class VinInsertModel
{
    public string AMake { get; set; }
    public string AModel { get; set; }
    public string ASubModel { get; set; }
    public bool Success { get; set; }
    public string Vin10 { get; set; }
    public string Vin8 { get; set; }
    public int Year { get; set; }
}
