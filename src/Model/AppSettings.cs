/*
 * Holds the channel and Sentry settings read from the embedded configuration XML.
 */
namespace ZaldaTra.Model
{
    public class AppSettings
    {
        public string SentryDSN;
        public string DefaultChannel;
    }
}
