using System.Windows.Controls;
using ObserverPattern;

namespace ObserverPatternWPFApp
{
    /// <summary>
    /// Interaction logic for LabelEnglishControlObserver.xaml
    /// </summary>
    public partial class LabelEnglishControlObserver : UserControl, IObserver
    {
        // Our private subject reference
        ISubject _subject;

        /// <summary>
        /// Storing the subject here does not register this control with it, so Update only runs if
        /// the caller also adds the control to the subject.
        /// </summary>
        public LabelEnglishControlObserver(ISubject subject)
        {
            // This is subscription via a property !
            OurSubject = subject;

            // This is neded to init UI from XMl !
            InitializeComponent();
        }

        // Default constructor so we can declare and intianlize this observer
        // The case when subscription is made via property and not constructor !
        public LabelEnglishControlObserver ()
        {
            // Until OurSubject is set, Update does nothing and the label keeps its XAML content.
            InitializeComponent();
        }

        // This are neded in cases when subscription is made via property and not via constructor !
        public ISubject OurSubject { get => _subject; set => _subject = value; }

        // The method we implement that follows implementation of our IObserver interface !
        public void Update()
        {
            // This verification is needed when subscribtion is followed by propery and not via constructor !
            if (OurSubject != null)
            {
                // Getting and setting the value on our UI controll (that in our case represents an observer)
                label1.Content = OurSubject.GetState();
            }
            
        }
    }
}
