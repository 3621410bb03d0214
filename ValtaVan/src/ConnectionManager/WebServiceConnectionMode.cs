namespace ValtaVan.ConnectionManager
{
    // <summary>
    // Web Service Connection Mode - Define how to connect
    // </summary>
    enum WebServiceConnectionMode
    {
        /// <summary>
        /// No explicit values; the members take 0, 1 and 2 in order.
        /// </summary>
        CONNECT,
        DELETE,
        REFRESH
    }
}
