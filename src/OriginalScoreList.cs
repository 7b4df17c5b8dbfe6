using System.Collections.Generic;

namespace AllLastFriend
{
    /// <summary>
    /// Holds the score file's data lines as read, each as its comma-separated fields.
    /// </summary>
    public class OriginalScoreList
    {
        private readonly List<List<string>> _scoreList = new List<List<string>>();

        public void Add(List<string> scoreData)
        {
            _scoreList.Add(scoreData);
        }

        public int Count
        {
            get { return _scoreList.Count; }
        }

        /// <summary>
        /// The score string of the i-th data line, its first field.
        /// </summary>
        public string this[int i]
        {
            get { return _scoreList[i][0]; }
        }
    }
}
