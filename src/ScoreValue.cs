/*
 * Wraps one score cell: the raw text from the payment table and its grid index. The string getters
 * split that text, taking the part before '/' as ko and the part after it as oya, or strip オール to
 * get one payer's amount. The Int getters parse those parts.
 */
using System.Linq;

namespace AllLastFriend
{
    public class ScoreValue
    {
        private readonly string _score;
        private readonly string _gridIndex;

        public ScoreValue(string gridIndex, string originalScore)
        {
            _gridIndex = gridIndex;
            _score = originalScore;
        }

        public string GridIndex
        {
            get
            {
                return _gridIndex;
            }
        }

        /// <summary>
        /// Every Int getter returns -50000000 when int.TryParse fails, so callers that add or
        /// multiply the result get a large negative number instead of an exception.
        /// </summary>
        public int GetOyaScoreInt()
        {
            if (int.TryParse(GetOyaScore(), out int score))
            {
                return score;
            }
            return -50000000;

        }

        public int GetKoScoreInt()
        {
            if (int.TryParse(GetKoScore(), out int score))
            {
                return score;
            }
            return -50000000;
        }

        public int GetOnePersonScoreInt()
        {
            if (int.TryParse(GetOnePersonScore(), out int score))
            {
                return score;
            }
            return -50000000;
        }

        public int GetOriginalScoreInt()
        {
            if (int.TryParse(GetOriginalScore(), out int score))
            {
                return score;
            }
            return -50000000;
        }

        /// <summary>
        /// Only the second '/'-separated segment is taken. Text without '/' is returned whole, so
        /// for a plain 1000 both the oya and the ko part are 1000.
        /// </summary>
        public string GetOyaScore()
        {
            if (_score.Contains('/'))
            {
                return _score.Split('/')[1];
            }

            return _score;
        }

        public string GetKoScore()
        {
            if (_score.Contains('/'))
            {
                return _score.Split('/')[0];
            }

            return _score;
        }

        /// <summary>
        /// Removes every オール, so 2000オール becomes 2000; other text comes back unchanged.
        /// </summary>
        public string GetOnePersonScore()
        {
            if (_score.Contains("オール"))
            {
                return _score.Replace("オール", "");
            }

            return _score;
        }

        public string GetOriginalScore()
        {
            return _score;
        }
    }
}
