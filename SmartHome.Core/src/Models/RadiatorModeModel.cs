/*
 * Wraps a RadiatorMode for display: Title is the enum name, and Equals and GetHashCode both use
 * Title, so two wrappers of the same mode compare equal.
 */
using SmartHome.Boiler.Common.Enums;

namespace SmartHome.Core.Models
{
    public class RadiatorModeModel
    {
        private RadiatorMode mode;

        public string Title => mode.ToString();

        public RadiatorMode Mode => mode;

        public RadiatorModeModel(RadiatorMode mode)
        {
            this.mode = mode;
        }

        public override bool Equals(object obj)
        {
            // The as-cast makes null or an object of any other type unequal.
            var model = obj as RadiatorModeModel;

            if (model == null)
                return false;

            return model.Title == this.Title;
        }

        public override int GetHashCode()
        {
            return string.IsNullOrEmpty(Title) ? 0 : Title.GetHashCode();
        }
    }
}
