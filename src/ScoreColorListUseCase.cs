/*
 * Stores the setting and creates a new ScoreColorList from it on every GetScoreColorList call;
 * nothing is cached between calls.
 */
namespace AllLastFriend
{
    internal class ScoreColorListUseCase
    {
        ISetting _setting;

        public ScoreColorListUseCase(ISetting setting)
        {
            _setting = setting;
        }

        public ScoreColorList GetScoreColorList()
        {
            return new ScoreColorList(_setting);

        }
    }
}
