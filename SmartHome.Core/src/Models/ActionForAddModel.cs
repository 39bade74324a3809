/*
 * Carries the name, armed mode, active flag and trigger source between the action-adding steps.
 */
namespace SmartHome.Core.Models
{
    public class ActionForAddModel
    {
        public string Name { get; set; }
        public DeviceTypeModel<Common.Enums.ArmedMode> Mode { get; set; }
        public bool IsActive { get; set; }
        public ActionSourceModel Source { get; set; }
    }
}
