namespace ValtaVan.CALVERENData
{
    using System.ComponentModel;

    /// <summary>
    /// Defines the transfer mode of survey events.
    /// </summary>
    public enum TransferMode
    {
        /// <summary>
        /// Transfer All survey events.
        /// </summary>
        [Description("All")]
        All,

        /// <summary>
        /// Transfer selected survey events.
        /// </summary>
        [Description("Selected")]
        Selected
    }
}
