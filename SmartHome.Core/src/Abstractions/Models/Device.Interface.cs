/*
 * Full device contract that extends IBaseDevice with an external id, alias, int flags, a number,
 * its controller and its codes.
 */
using System.Collections.Generic;

namespace SmartHome.Core.Abstractions.Models
{
    public interface IDevice: IBaseDevice
    {
        int ExternalId { get; set; }
        string Alias { get; set; }
        int IsActive { get; set; }
        int Number { get; set; }
        int ShowAtHome { get; set; }
        int IsArmed { get; set; }

        IController Controller { get; set; }
        IEnumerable<ICode> Codes { get; set; }
    }
}
