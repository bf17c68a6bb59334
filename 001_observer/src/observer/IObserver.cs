/*
 * Defines the no-argument callback a subject invokes on each observer during notification.
 */
namespace ObserverPattern
{
    public interface IObserver
    {
        void Update();
    }
}
