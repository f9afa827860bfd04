/*
 * Serializable enum of five attribute kinds, valued 0 to 4 by declaration order.
 */
using System;

namespace ActiveDirectorySearch
{
    [Serializable]
    public enum ADAttributeType
    {
        Comment,
        Location,
        Name,
        SAMAccountName,
        Sid,
    }
}
