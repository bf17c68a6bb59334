/*
 * Declares observer registration, notification, and string state access for a subject.
 */
namespace ObserverPattern
{
    public interface ISubject
    {
        void Add(IObserver o);
        void Remove(IObserver o);
        void Notify();
        string GetState();
        void SetState(string state);
    }
}
