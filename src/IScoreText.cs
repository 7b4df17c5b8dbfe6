namespace AllLastFriend
{
    /// <summary>
    /// Builds display strings for a score row, picked by its index text.
    /// </summary>
    public interface IScoreText
    {
        /// <summary>ロン表示文字列を取得する</summary>
        /// <param name="indexText">点数の索引</param>
        /// <returns>表示文字列</returns>
        string GetRonText(string indexText);

        /// <summary>ツモ表示文字列を取得する</summary>
        /// <param name="indexText">点数の索引</param>
        /// <returns>表示文字列</returns>
        string GetTumoText(string indexText);

        /// <summary>満貫表示文字列を取得する</summary>
        /// <param name="indexText">点数の索引</param>
        /// <returns>表示文字列</returns>
        string GetManganText(string indexText);

        /// <summary>一本場の積み棒料を取得する</summary>
        /// <returns>積み棒料</returns>
        int GetIpponbaTsumibou();
    }
}
