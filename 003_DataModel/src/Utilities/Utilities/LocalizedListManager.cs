/*
 * Keeps a private list of event detail keys and values.
 */
using System.Collections.Generic;

using IXVEVO.Common.System.Diagnostics;
namespace IXVEVO.Dss.App.Types
{
    public class LocalizedListManager
    {
        private List<EventDetailKeysAndValues> mLocalizedDetails;
    }
}
