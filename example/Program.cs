/*
 * Runs the question model from the command line. Each argument is parsed as a question's correct
 * index. The loop then selects each question, shows its answer, prints the four answer colours and
 * hides the answer again. Every change notification is echoed by name.
 */
using System;
using System.Linq;

using Microsoft.UI.Xaml.Media;

namespace IxsaFen
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var model = new QuestionsWindowModel();
            model.PropertyChanged += (sender, e) => Console.WriteLine(e.PropertyName);
            // int.Parse throws on any argument that is not an integer, before any question is
            // shown.
            model.Questions = args.Select(arg => new Question { CorrectIndex = int.Parse(arg) }).ToArray();
            for (var i = 0; i < model.Questions.Length; i++)
            {
                model.QuestionIndex = i;
                model.ShowAnswer = true;
                Console.WriteLine($"{i + 1}: " + string.Join(" ",
                    new[] { model.Answer1Bg, model.Answer2Bg, model.Answer3Bg, model.Answer4Bg }
                        .Select(brush => ((SolidColorBrush)brush).Color)));
                model.ShowAnswer = false;
            }
        }
    }
}
