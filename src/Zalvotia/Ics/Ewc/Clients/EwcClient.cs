/*
 * Stored client row, keyed by Id and identified by DeviceNo.
 */
namespace Zalvotia.Ics.Ewc.Clients;

public class EwcClient
{
    public int Id { get; set; }
    public string DeviceNo { get; set; }
    public string Name { get; set; }
}
