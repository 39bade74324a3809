/*
 * Wraps one VideoFormatType as an immutable model compared by the enum's name, so two instances
 * built from the same value are equal and hash alike.
 */
using System;
using SmartHome.Camera.Common.Enums;
using SmartHome.Localization;

namespace SmartHome.Core.Models
{
    public class VideoFormatModel
    {
        VideoFormatType type;
        public string Title
        {
            get
            {
                return type.ToString();
            }
        }

        public VideoFormatType Type
        {
            get
            {
                return type;
            }
        }

        public VideoFormatModel(VideoFormatType type)
        {
            this.type = type;
        }

        public override bool Equals(object obj)
        {
            var other = obj as VideoFormatModel;
            if(other == null)
            {
                return false;
            }
            // Reached only for another VideoFormatModel, since null and other types already
            // returned false above.
            return other.Title == this.Title;
        }

        public override int GetHashCode()
        {
            if(string.IsNullOrEmpty(this.Title))
            {
                return 0;
            }
            // Hashes the same Title that Equals compares, so equal models always get equal hashes.
            return this.Title.GetHashCode();
        }
    }
}
