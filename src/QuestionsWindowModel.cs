/*
 * Keeps a quiz window's state: a question array, the current index and a flag for revealing the
 * answer. ActiveQuestion and four answer background brushes are computed from those three values.
 * Each setter raises change notifications for the computed properties too, so bound views redraw
 * them.
 */
using System.ComponentModel;

using Microsoft.UI.Xaml.Media;

using Windows.UI;

namespace IxsaFen
{
    public class QuestionsWindowModel : INotifyPropertyChanged
    {
        private Question[] _questions;
        private bool _showAnswer;
        private int _questionIndex;

        /// <summary>
        /// Shared by every instance and created once in the static constructor, so property reads
        /// build no new brushes.
        /// </summary>
        private static Brush WhiteBrush, YellowBrush;

        static QuestionsWindowModel()
        {
            WhiteBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            YellowBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 0));
        }

        public Question[] Questions
        {
            get => _questions;
            set
            {
                // ActiveQuestion and the brushes are raised here because they read Questions, even
                // though they have no fields of their own.
                _questions = value;
                RaisePropertyChanged("Questions");
                RaisePropertyChanged("ActiveQuestion");
                RaisePropertyChanged("Answer1Bg");
                RaisePropertyChanged("Answer2Bg");
                RaisePropertyChanged("Answer3Bg");
                RaisePropertyChanged("Answer4Bg");
            }
        }
        public bool ShowAnswer
        {
            get => _showAnswer;
            set
            {
                _showAnswer = value;
                RaisePropertyChanged("ShowAnswer");
                RaisePropertyChanged("Answer1Bg");
                RaisePropertyChanged("Answer2Bg");
                RaisePropertyChanged("Answer3Bg");
                RaisePropertyChanged("Answer4Bg");
            }
        }

        /// <summary>
        /// While _showAnswer is false, the &amp;&amp; stops evaluation before ActiveQuestion is
        /// read. For example, with ShowAnswer true and CorrectIndex 2, only Answer3Bg is yellow and
        /// the others stay white.
        /// </summary>
        public Brush Answer1Bg=>_showAnswer && ActiveQuestion.CorrectIndex==0
                    ? YellowBrush
                    : WhiteBrush;
        public Brush Answer2Bg => _showAnswer && ActiveQuestion.CorrectIndex == 1
                    ? YellowBrush
                    : WhiteBrush;
        public Brush Answer3Bg => _showAnswer && ActiveQuestion.CorrectIndex == 2
                    ? YellowBrush
                    : WhiteBrush;
        public Brush Answer4Bg => _showAnswer && ActiveQuestion.CorrectIndex == 3
                    ? YellowBrush
                    : WhiteBrush;

        public int QuestionIndex
        {
            get => _questionIndex;
            set
			{
                // The value is not range-checked, so an index outside Questions only fails when
                // ActiveQuestion is read.
                _questionIndex = value;
                RaisePropertyChanged("QuestionIndex");
                RaisePropertyChanged("ActiveQuestion");
                RaisePropertyChanged("Answer1Bg");
                RaisePropertyChanged("Answer2Bg");
                RaisePropertyChanged("Answer3Bg");
                RaisePropertyChanged("Answer4Bg");
            }
        }
        /// <summary>
        /// Throws if Questions is null or QuestionIndex is out of its range.
        /// </summary>
        public Question ActiveQuestion => Questions[QuestionIndex];


        private void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
