namespace Net2MgrBase.Controller
{
    /// <summary>
    /// Tells the host that a page's validity may have changed; value is the page's IsValid().
    /// </summary>
    public delegate void BoolValueChangeHandler(object sender, bool value);

    /// <summary>
    /// One page of the settings manager: the host shows one page at a time and saves them all.
    /// </summary>
    public interface I_Controller
    {
        event BoolValueChangeHandler OnValidityChanged;

        bool MustBeConcealed { get; set; }

        /// <summary>
        /// Fills the page from the stored settings.
        /// </summary>
        void Init();

        void Activate();

        void DeActivate();

        bool IsValid();

        /// <summary>
        /// The page holds values that differ from the stored settings.
        /// </summary>
        bool IsChanged();

        /// <summary>
        /// Writes the page's values to the settings store.
        /// </summary>
        void WriteSettings();
    }
}
