/*
 * Models a repair order reply as nested objects: the response holds a list of Success entries,
 * each wrapping one RepairOrderInfo, which adds labor and part lines to the RepairOrderModel
 * fields.
 */
namespace ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.Shop4D;

public class Part
{
    public string Description { get; set; }

    /// <summary>
    /// Prices, costs and quantities are kept as text, so any arithmetic must parse them first.
    /// </summary>
    public string Price { get; set; }

    public string Cost { get; set; }

    public string Quantity { get; set; }
}

public class Labor
{
    public string Description { get; set; }

    public string Price { get; set; }

    public string Cost { get; set; }
}

public class LineItemDetail
{
    public List<Labor> Labor { get; set; }

    public List<Part> Parts { get; set; }
}

public class RepairOrderInfo : RepairOrderModel
{
    public LineItemDetail LineItemDetail { get; set; }
}

public class Success
{
    public RepairOrderInfo RepairOrderInfo { get; set; }
}

public class RepairOrderResponse
{
    public List<Success> Success { get; set; }
}
