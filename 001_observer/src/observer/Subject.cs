/*
 * Keeps a duplicate-free observer list and a string state, and calls Update on every observer in
 * registration order whenever the state is set.
 */
using System;
using System.Collections.Generic;

namespace ObserverPattern
{
    public class Subject : ISubject
    {
        private readonly IList<IObserver> _observers = new List<IObserver>();
        private string _state = string.Empty;

        public void Add(IObserver o)
        {
            // Repeated adds are ignored, so each observer gets one Update per notification.
            if (!_observers.Contains(o)) _observers.Add(o);
        }

        public void Remove(IObserver o)
        {
            if (_observers.Contains(o)) _observers.Remove(o);
        }

        public void Notify()
        {
            foreach (IObserver o in _observers)
            {
                o.Update();
            }
        }

        public string GetState()
        {
            return _state;
        }

        public void SetState(string state)
        {
            // The state is stored before notifying, so observers that call GetState see the new
            // value.
            _state = state;
            Notify();
        }
    }
}
