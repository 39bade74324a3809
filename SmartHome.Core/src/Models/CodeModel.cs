/*
 * Holds one device code as bindable state: only Name, EditName and IsEditMode raise change
 * notifications through SetProperty, while the identifiers, Code and IsActive are plain properties
 * that do not notify.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions.Models;
using System;

namespace SmartHome.Core.Models
{
    public class CodeModel : MvxNotifyPropertyChanged, ICode
    {
        public int Id { get; set; }
        public int ExternalId { get; set; }
        public int DeviceId { get; set; }
        private string name;
        public string Name { get => name; set => SetProperty(ref name, value); }
        private string editName;
        public string EditName { get => editName; set => SetProperty(ref editName, value); }
        public uint Code { get; set; }
        public int IsActive { get; set; }

        private bool isEditMode;
        public bool IsEditMode { get { return isEditMode; } set { SetProperty(ref isEditMode, value); } }

        public Guid UpdateId { get; internal set; }

        /// <summary>
        /// Returns Name, so a list or picker shows the code by its name; the result is null while
        /// Name is unset.
        /// </summary>
        public override string ToString() => Name;
    }
}
