namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Сообщение о прогрессе
    /// </summary>
    public interface IDialogProgress
    {
        /// <summary>
        /// Lets callers check whether the progress dialog is still shown before they close it.
        /// </summary>
        bool IsActive { get; }
        /// <summary>
        /// Closes only this progress dialog, while IDialogManager.CloseDialog closes whatever
        /// dialog is currently open.
        /// </summary>
        void Close();
    }
}
