/*
 * Wraps a ScenariosType for display: Title and ToString give the enum name, and Equals and
 * GetHashCode compare by Title.
 */
using SmartHome.Boiler.Common.Enums;

namespace SmartHome.Core.Models
{
    public class ScenarioModel
    {
        private ScenariosType scenario;

        public string Title => scenario.ToString();

        public ScenariosType Scenario => scenario;

        /// <summary>
        /// The scenario is set only here, so Title and the hash code stay fixed while the object
        /// sits in a hash set or dictionary.
        /// </summary>
        public ScenarioModel(ScenariosType scenario)
        {
            this.scenario = scenario;
        }

        public override bool Equals(object obj)
        {
            var model = obj as ScenarioModel;

            if (model == null)
                return false;

            return model.Title == this.Title;
        }

        public override int GetHashCode()
        {
            return string.IsNullOrEmpty(Title) ? 0 : Title.GetHashCode();
        }

        public override string ToString() => Title;
    }
}
