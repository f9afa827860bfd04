/*
 * Three credential persistence levels with fixed codes: none, session only, and permanent.
 */
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComVisible(true)]
    public enum WebURLCredentialPersistence
    {
        WebURLCredentialPersistenceNone = 0,
        WebURLCredentialPersistenceForSession = 1,
        WebURLCredentialPersistencePermanent = 2
    }
}
