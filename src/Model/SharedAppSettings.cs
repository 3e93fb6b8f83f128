/*
 * Process-wide settings slot, null until Program.LoadAppSettings assigns it at startup.
 */
namespace ZaldaTra.Model
{
    class SharedAppSettings
    {
        public static AppSettings ApplicationSettings { get; set; }
    }
}
