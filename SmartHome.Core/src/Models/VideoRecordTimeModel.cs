/*
 * Holds one VideoRecordTimeType as a read-only model whose Title is the enum's name, and bases
 * both equality and hashing on that name so it works as a key or set member.
 */
using System;
using SmartHome.Camera.Common.Enums;
using SmartHome.Localization;

namespace SmartHome.Core.Models
{
    public class VideoRecordTimeModel
    {
        VideoRecordTimeType type;
        public string Title
        {
            get
            {
                return type.ToString();
            }
        }

        public VideoRecordTimeType Type
        {
            get
            {
                return type;
            }
        }

        public VideoRecordTimeModel(VideoRecordTimeType type)
        {
            this.type = type;
        }

        public override bool Equals(object obj)
        {
            var other = obj as VideoRecordTimeModel;
            if (other == null)
            {
                return false;
            }
            // Compares enum names rather than the models' references.
            return other.Title == this.Title;
        }

        public override int GetHashCode()
        {
            if (string.IsNullOrEmpty(this.Title))
            {
                return 0;
            }
            // Uses Title, the value Equals compares, so equal instances share a hash.
            return this.Title.GetHashCode();
        }
    }
}
