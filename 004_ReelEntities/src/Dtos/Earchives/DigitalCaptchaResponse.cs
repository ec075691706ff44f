/*
 * Returns a captcha image as Base64 text together with its image id.
 */
namespace Reel.Entities.Dtos.Earchives
{
    public class DigitalCaptchaResponse
    {
        public string ImageBase64 { get; set; }

        public string ImageId { get; set; }

    }
}
