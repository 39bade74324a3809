/*
 * Company branding contract: an id, a name, two logo strings and two colors stored as ints.
 */
namespace SmartHome.Core.Abstractions.Models
{
    public interface ICompanySettings
    {
        int Id { get; set; }
        string Name { get; set; }
        string Logo { get; set; }
        string LogoPng { get; set; }
        int MainColor { get; set; }
        int SecondColor { get; set; }
    }
}
