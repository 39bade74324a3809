/*
 * Country contract pairing a code string with a display name.
 */
namespace SmartHome.Core.Abstractions.Models
{
    public interface ICountry
    {
        string Code { get; set; }
        string Name { get; set; }
    }
}
