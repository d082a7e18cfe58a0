/*
 * Holds one process-wide database name that any code may read or replace.
 */
namespace TorlaVex.SI.Tools.Winform.Managers.Database
{
    public static class DatabaseHelper
    {
        public static string Database { get; set; }
    }
}
