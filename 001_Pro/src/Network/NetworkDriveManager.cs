/*
 * Maps and unmaps network shares to local drive names through the mpr.dll WNet functions, and
 * turns any positive return code into a Win32Exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Pro.Network
{
    public class NetworkDriveManager
    {
        #region DLL import
        /// <summary>
        /// The field order mirrors the native NETRESOURCE structure passed by reference to
        /// WNetAddConnection2, so the fields must not be reordered.
        /// </summary>
        private struct NetResource
        {
            public ResourceScope Scope;
            public ResourceType Type;
            public ResourceDisplayType DisplayType;
            public ResourceUsage Usage;
            public string LocalName;
            public string RemoteName;
            public string Comment;
            public string Provider;
        }

        [DllImport("mpr.dll")]
        private static extern int WNetAddConnection2(ref NetResource lpNetResource, string lpPassword, string lpUsername, int dwFlags);

        [DllImport("mpr.dll")]
        private static extern int WNetCancelConnection2(string lpName, int dwFlags, bool fForce);
        #endregion

        public NetworkDriveManager()
        {}

        public void Map(string drive, string path)
        {
            // A null login and password let the connection use the current user's credentials.
            Map(drive, path, null, null);
        }

        public void Map(string drive, string path, string login, string pwd)
        {
            NetResource nr = new NetResource();
            nr.Scope = ResourceScope.GlobalNet;
            nr.Type = ResourceType.Disk;
            nr.DisplayType = ResourceDisplayType.Share;
            nr.Usage = ResourceUsage.Connectable;
            nr.LocalName = drive;
            nr.RemoteName = path;
            nr.Comment = null;
            nr.Provider = null;

            // A flags value of zero asks for a connection that is not remembered across logons.
            int Result = WNetAddConnection2(ref nr, pwd, login, 0);
            if (Result > 0)
                throw new Win32Exception(Result);
        }

        public void UnMap(string drive)
        {
            UnMap(drive, false);
        }

        public void UnMap(string drive, bool force)
        {
            // With force set to false, the call fails while files are open on the connection; with
            // force set to true, the connection is dropped anyway.
            int Result = WNetCancelConnection2(drive, 0, force);
            if (Result > 0)
                throw new Win32Exception(Result);
        }
    }
}
