/*
 * xUnit tests that pin down the question model's change notifications and answer colours. Each
 * test builds a fresh model and compares the recorded property names or the four brush colours
 * with exact strings, so the order of notifications matters.
 */
using System.Collections.Generic;
using System.Linq;

using Microsoft.UI.Xaml.Media;

using Xunit;

namespace IxsaFen.Tests
{
    public class QuestionsWindowModelTests
    {
        private const string AllWhite = "#FFFFFFFF #FFFFFFFF #FFFFFFFF #FFFFFFFF";

        /// <summary>
        /// Casts each brush to SolidColorBrush, so a different brush type fails the test with an
        /// InvalidCastException. Colours print as #AARRGGBB.
        /// </summary>
        private static string Colours(QuestionsWindowModel model) => string.Join(" ",
            new[] { model.Answer1Bg, model.Answer2Bg, model.Answer3Bg, model.Answer4Bg }
                .Select(brush => ((SolidColorBrush)brush).Color));

        [Fact]
        public void SteppingThroughQuestionsRaisesEachChange()
        {
            var model = new QuestionsWindowModel();
            var names = new List<string>();
            model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            var questions = new[] { new Question(), new Question() };

            model.Questions = questions;
            model.QuestionIndex = 1;

            Assert.Same(questions[1], model.ActiveQuestion);
            // Setting Questions and then QuestionIndex must each raise the same follow-on names,
            // in this order.
            Assert.Equal("Questions ActiveQuestion Answer1Bg Answer2Bg Answer3Bg Answer4Bg " +
                "QuestionIndex ActiveQuestion Answer1Bg Answer2Bg Answer3Bg Answer4Bg", string.Join(" ", names));
        }

        [Fact]
        public void ShowingTheAnswerHighlightsTheCorrectOne()
        {
            var model = new QuestionsWindowModel { Questions = new[] { new Question { CorrectIndex = 2 } } };
            var names = new List<string>();
            model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            model.ShowAnswer = true;

            // CorrectIndex 2 marks the third answer, so only Answer3Bg turns yellow.
            Assert.Equal("#FFFFFFFF #FFFFFFFF #FFFFFF00 #FFFFFFFF", Colours(model));
            Assert.Equal(new[] { "ShowAnswer", "Answer1Bg", "Answer2Bg", "Answer3Bg", "Answer4Bg" }, names);
        }

        [Fact]
        public void AnswersStayWhiteWhenHiddenOrOutOfRange()
        {
            var model = new QuestionsWindowModel();
            Assert.Equal(AllWhite, Colours(model));

            // Index 7 lies past the four answers, so every brush stays white even with the answer
            // shown.
            model.Questions = new[] { new Question { CorrectIndex = 7 } };
            model.ShowAnswer = true;
            Assert.Equal(AllWhite, Colours(model));
        }
    }
}
