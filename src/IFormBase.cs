namespace PELDAVIA
{
    /// <summary>
    /// A page shown in the main window.
    /// </summary>
    internal interface IFormBase
    {
        /// <summary>
        /// False, with a message, when the page holds input that may not be left as it is.
        /// </summary>
        bool CheckData(out string errMessage);

        /// <summary>
        /// Gives the focus to the page's first control.
        /// </summary>
        void ActivateForm();
    }
}
