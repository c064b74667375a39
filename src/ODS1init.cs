/*
 * Stores the local and server connection strings in the application settings and saves after each
 * one, so they persist.
 */
using LanleLor.Properties;

namespace LanleLor
{
    public static class ODS1init
    {
        public static void initConnectionLocal(string conn)
        {
            Settings.Default.conn = conn;
            Settings.Default.Save();
        }
        public static void initConnectionServer(string conn)
        {
            Settings.Default.conn2 = conn;
            Settings.Default.Save();
        }

    }
}
