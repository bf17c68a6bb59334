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
        private IList<string> _states = new List<string>();

        public ObserverWindow()
        {
            // This is needed to init Window and all components inside from XAML
            InitializeComponent();

            // This is the subscription via a variable
            subject.Add(EnglishLabel); // 1st observer
            // Adding a label to the subject and setting its OurSubject are both needed, since
            // Update reads the state through OurSubject and returns early when it is null.
            subject.Add(TurkishLabel); // 2nd observer

            // This is the subscription via a property
            EnglishLabel.OurSubject = subject;
            TurkishLabel.OurSubject = subject;

            // This is initialization of list with hardcoded values
            _states.Add("Hello");
            _states.Add("World");
            _states.Add("Goodbye");

            // Adding new values to test
            _states.Add("Cat");
            _states.Add("Dog");

            // Even more values
            _states.Add("Apple");
            _states.Add("Man");
            _states.Add("Women");
            // "Groovy" has no Turkish entry, so picking it shows the fallback text. With nine
            // states, button1_Click picks an index from 0 to 8.
            _states.Add("Groovy");
        }

        // Event triggers and propagates changes to all observers (turkish, english) wrappped inside a subject
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // variable of random type
            Random r = new Random();

            // randomized index to point into our _states list
            int randomizedIndex = r.Next(_states.Count);

            // setting the state (propagating the value to all observers) notifying its about the change
            subject.SetState(_states[randomizedIndex]);
        }
    }
}
