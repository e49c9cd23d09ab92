/*
 * One timestamped set of environmental readings reported by a device.
 */
namespace Zalvotia.Ics.Ewc.Records;

public class EwcRecord
{
    public int Id { get; set; }
    public string DeviceNo { get; set; }
    /// <summary>
    /// The time the device reported. The latest-record endpoint orders by this value.
    /// </summary>
    public DateTime ClientTime { get; set; }
    public double Pm10 { get; set; }
    public double Pm25 { get; set; }
    public double Noise { get; set; }
    public double Temperature { get; set; }
    public double Humidity { get; set; }
    public double WindLevel { get; set; }
    public double WindSpeed { get; set; }
    public double WindDirection { get; set; }
}
