/*
 * Weather-station log entry contract: temperature, humidity, illumination, pressure and voltage as
 * ints, a string date, and controller name and id.
 */
namespace SmartHome.Core.Abstractions.Models
{
    public interface IMeteoLog
    {
        int Id { get; set; }
        int DeviceId { get; set; }
        string Name { get; set; }
        string ControllerName { get; set; }
        int ControllerId { get; set; }
        string DateString { get; set; }
        int Temperature { get; set; }
        int Humidity { get; set; }
        int Illumination { get; set; }
        int Pressure { get; set; }
        int Voltage { get; set; }

        int New { get; set; }
    }
}
