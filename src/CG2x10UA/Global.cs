namespace CG2x10UA
{
    /// <summary>
    /// State shared by the forms and their background workers.
    /// </summary>
    static class Global
    {
        /// <summary>
        /// Held around every call into the device library, so calls from the UI thread and the
        /// workers never overlap.
        /// </summary>
        public static readonly object m_Locker_Device_IO = new object();

        /// <summary>
        /// Held while m_NetworkTopology is read or changed.
        /// </summary>
        public static readonly object m_Locker_NetworkTopology = new object();

        public static NetworkTopology m_NetworkTopology = new NetworkTopology();

        /// <summary>
        /// Set by the UI thread to ask the refresh worker for a topology read at its next tick.
        /// </summary>
        public static volatile bool m_ReadNetworkTopologyRequired = false;

        /// <summary>
        /// Set after a rename, so the next redraw is skipped and the old name is not shown again.
        /// </summary>
        public static volatile bool m_PreventOneRefreshTopology = false;
    }
}
