using System;
using System.Windows;
using System.Windows.Controls;
using ObserverPattern;
using System.Collections.Generic;

namespace ObserverPatternWPFApp
{
    /// <summary>
    /// Interaction logic for ObserverWindow.xaml
    /// </summary>
    public partial class ObserverWindow : Window
    {
        // This is the subject variable
        private Subject subject = new Subject();

        // This is the list of things i want to emit as a state from our subject
        private IList<string> _state = new List<string>();

        public ObserverWindow()
        {
            // This is needed to init Window and all components inside from XAML
            InitializeComponent();

            // This is the subscription via a variable
            subject.Add(EnglishLabel); // 1st observer
            subject.Add(TurkishLabel); // 2nd observer

            // This is the subscription via a property
            EnglishLabel.OurSubject = subject;
            TurkishLabel.OurSubject = subject;

            // This is initialization of list with hardcoded values
            _state.Add("Hello");
            _state.Add("World");
            _state.Add("Goodbye");

            // Adding new values to test
            _state.Add("Cat");
            _state.Add("Dog");

            // Even more values
            _state.Add("Apple");
            _state.Add("Man");
            _state.Add("Women");
            _state.Add("Groovy");
        }

        // Event triggers and propagates changes to all observers (turkish, english) wrappped inside a subject
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // variable of random type
            Random r = new Random();

            // randomized index to point into our _state list
            int randomizedIndex = r.Next(_state.Count);

            // setting the state (propagating the value to all observers) notifying its about the change
            subject.SetState(_state[randomizedIndex]);
        }
    }
}
