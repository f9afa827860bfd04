/*
 * Declares this namespace holding only one empty internal class, with no members or behavior.
 */
namespace OXPd.Domain.Statistics {
    
    
    internal class NamespaceDoc {
    }
}
