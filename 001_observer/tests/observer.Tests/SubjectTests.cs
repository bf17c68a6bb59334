/*
 * Checks that setting a Subject's state calls Update on each registered observer, which then pulls
 * the new state back through GetState. The private observer records every value it reads, so each
 * test can compare the exact sequence of notifications after Add, duplicate Add, SetState and
 * Remove calls.
 */
using System.Collections.Generic;
using Xunit;

namespace ObserverPattern.Tests
{
    public class SubjectTests
    {
        // Like the labels, this observer reads the subject's state when it is updated
        private class StateObserver : IObserver
        {
            private readonly ISubject _subject;

            public StateObserver(ISubject subject)
            {
                _subject = subject;
            }

            /// <summary>
            /// Each Update appends one entry, so the list shows both how many notifications arrived
            /// and their order.
            /// </summary>
            public IList<string> Seen { get; } = new List<string>();

            public void Update()
            {
                Seen.Add(_subject.GetState());
            }
        }

        [Fact]
        public void SetStateNotifiesEveryObserverWithTheNewState()
        {
            Subject subject = new Subject();
            StateObserver english = new StateObserver(subject);
            StateObserver turkish = new StateObserver(subject);
            subject.Add(english);
            subject.Add(turkish);

            subject.SetState("Hello");

            Assert.Equal("Hello", subject.GetState());
            Assert.Equal(new[] { "Hello" }, english.Seen);
            Assert.Equal(new[] { "Hello" }, turkish.Seen);
        }

        [Fact]
        public void ObserverIsAddedOnceAndNotNotifiedAfterRemove()
        {
            Subject subject = new Subject();
            StateObserver kept = new StateObserver(subject);
            StateObserver removed = new StateObserver(subject);
            subject.Add(kept);
            // Adding the same observer twice still yields one entry per SetState in the assertions
            // below.
            subject.Add(kept);
            subject.Add(removed);

            subject.SetState("Cat");
            // Removing between the two SetState calls leaves the removed observer with only "Cat".
            subject.Remove(removed);
            subject.SetState("Dog");

            Assert.Equal(new[] { "Cat", "Dog" }, kept.Seen);
            Assert.Equal(new[] { "Cat" }, removed.Seen);
        }
    }
}
