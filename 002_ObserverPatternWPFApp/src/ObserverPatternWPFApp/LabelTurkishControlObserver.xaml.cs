using System;
using System.Collections.Generic;
using System.Windows.Controls;
using ObserverPattern;

namespace ObserverPatternWPFApp
{
    /// <summary>
    /// Interaction logic for LabelTurkishControlObserver.xaml
    /// </summary>
    public partial class LabelTurkishControlObserver : UserControl, IObserver
    {
        // Dictionary including all the text hardcoded for translation into turkish
        private IDictionary<string, string> _dict = new Dictionary<string, string>();

        // Our private subject reference
        private ISubject _subject;

        // Default constructor so we can declare and intianlize this observer
        // The case when subscription isnt made by constructor !
        public LabelTurkishControlObserver()
        {
            InitializeComponent();
            // InitDict must run only once per instance, because Dictionary.Add throws on a
            // duplicate key.
            InitDict();
        }

        // Custom constructor in case were constructing with subject as parameter !
        public LabelTurkishControlObserver(ISubject subject)
        {
            // Storing the subject here does not register this control with it; the caller must
            // still add it to the subject.
            OurSubject = subject;
            InitializeComponent();
            InitDict();
        }

        // Initalizize the dictionary of words
        private void InitDict() {
            //perform initalization
            _dict.Add("Hello", "Merhaba");
            // Lookups are exact and case-sensitive, so a state must match one of these keys letter
            // for letter; any other state shows the fallback text.
            _dict.Add("World", "Dünya");
            _dict.Add("Goodbye", "Güle Güle");
            _dict.Add("Cat", "Kedi");
            _dict.Add("Dog", "Köpek");
            _dict.Add("Apple", "Elma");
            _dict.Add("Man", "Adam");
            _dict.Add("Women", "Kadin");
        }

        // This are neded in cases when subscription is made via property and not via constructor !
        public ISubject OurSubject { get => _subject; set => _subject = value; }

        // Update method implement the IObserver interface
        public void Update()
        {
            // This if prevents checking for subject if its not initilaized and prevent potentional errors
            if (OurSubject != null) {
                // New logic we want to also change the label window to some translated form
                // this is just fancy thing we can use more advanced dependency injection here
                label1.Content = _dict.ContainsKey(OurSubject.GetState()) ? _dict[OurSubject.GetState()] : "Cannot find it in turkish" ;
            }
        }
    }
}
