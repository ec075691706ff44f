using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using Xunit;

namespace Reel.Tests
{
    // The answer-key job (mdl_1124) builds one REEL_SINAV_PUAN_HESAPLAMA per lesson of a score type
    // and sends the rows as JSON, so every derived value is read.
    public class ReelClassLibraryTests
    {
        [Fact]
        public void Question_score_is_the_lesson_total_over_the_question_count()
        {
            var ders = new REEL_SINAV_PUAN_HESAPLAMA { puandty_katsayi = 1.5m, puandty_sorusayisi = 40 };
            Assert.Equal(2.25m, ders.puandty_sorupuani);
        }

        [Fact]
        public void A_lesson_missing_from_the_exam_has_no_questions_and_scores_zero()
        {
            var ders = new REEL_SINAV_PUAN_HESAPLAMA { puandty_katsayi = 1.5m, puandty_sorusayisi = 0 };
            Assert.Equal(0m, ders.puandty_sorupuani);
        }
    }
}
