/*
 * Declares an empty, member-less class in the OXPd.Domain.Job namespace.
 */
namespace OXPd.Domain.Job {
    class NamespaceDoc {
    }
}
