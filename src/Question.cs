/*
 * Holds one question, reduced to the position of its correct answer.
 */
namespace IxsaFen
{
    public class Question
    {
        public int CorrectIndex { get; set; }
    }
}
