namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// Update Process - Full or Incremental
    /// </summary>
    public enum UpdateType
    {
        /// <summary>
        /// Full is 0, so it is the default UpdateType value.
        /// </summary>
        Full,

        Incremental
    }  
}
