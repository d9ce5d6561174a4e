/*
 * Holds three settings values; ScoreM is nullable, so it may be left unset.
 */
namespace EZfeed.Common.Interfaces
{
    public class IndicatorSettings
    {
        public float Motion { get; set; }

        public int? ScoreM { get; set; }

        public bool Horn { get; set; }
    }
}
