/*
 * Adds a public hasCompleted flag to WebClient; this class never sets it.
 */
using System.Net;

namespace minenor.ValletorControls
{
    public class ValletorWebClient : WebClient
    {
        public bool hasCompleted;
    }
}
