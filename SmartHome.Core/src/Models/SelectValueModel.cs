using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
    public class SelectValueModel
    {
        /// <summary>
        /// One adjustable value, bounded by MinValue and MaxValue and moved in Step increments.
        /// Nothing here ties the three together, so callers must supply a consistent range and a
        /// positive step.
        /// </summary>
        public class SelectValue
        {
            /// <summary>
            /// Gets or sets the title.
            /// </summary>
            /// <value>
            /// The title.
            /// </value>
            public string Title { get; set; }

            /// <summary>
            /// Gets or sets the type.
            /// </summary>
            /// <value>
            /// The type.
            /// </value>
            public SelectValueType Type { get; set; }

            /// <summary>
            /// Gets or sets the minimum value.
            /// </summary>
            /// <value>
            /// The minimum value.
            /// </value>
            public float MinValue { get; set; }

            /// <summary>
            /// Gets or sets the maximum value.
            /// </summary>
            /// <value>
            /// The maximum value.
            /// </value>
            public float MaxValue { get; set; }

            /// <summary>
            /// Gets or sets the step.
            /// </summary>
            /// <value>
            /// The step.
            /// </value>
            public float Step { get; set; }
        }

        /// <summary>
        /// A model carries up to two such values. Either may be null when not assigned.
        /// </summary>
        public SelectValue FirstValue { get; set; }

        public SelectValue SecondValue { get; set; }
    }
}
