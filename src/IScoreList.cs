using System.Collections.Generic;

namespace AllLastFriend
{
    /// <summary>
    /// Supplies the score lists that the table rows are built from.
    /// </summary>
    public interface IScoreList
    {
        /// <summary> ロン用点数リスト </summary>
        List<string> DefaultScore();

        /// <summary> ツモ用点数リスト </summary>
        List<string> TotalTumoScore();
    }
}
