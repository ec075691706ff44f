

namespace Reel.Application.Interfaces
{
    /// <summary>
    /// The file uploader backed by an S3 bucket.
    /// </summary>
    public interface IAmazonS3FileUploaderService : IFileUploaderService
    {
    }
}
