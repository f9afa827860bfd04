/*
 * Declares an empty, member-less class in the OXPd.Domain.Media namespace.
 */
namespace OXPd.Domain.Media {
    class NamespaceDoc {
    }
}
