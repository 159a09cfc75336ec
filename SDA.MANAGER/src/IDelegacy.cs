/*
 * Two execution contracts: one reports a bool, the other returns a caller-chosen type T.
 */
namespace SDA.MANAGER.Core
{
    interface IDelegacy
    {
        bool Execute();
    }

    interface IDelegacyT
    {
        T Execute<T>();
    }
}
