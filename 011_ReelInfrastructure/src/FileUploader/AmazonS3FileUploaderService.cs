using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace Reel.Infrastructure.FileUploader
{
    public class AmazonS3FileUploaderService : IAmazonS3FileUploaderService, IFileUploaderService
    {
        /// <summary>
        /// Static, so every constructor call replaces the client for all existing instances too.
        /// </summary>
        private static IAmazonS3 _s3Client;
        private string accessKeyId = "YOUR_AWS_ACCESS_KEY_ID";
        private string secretAccessKey = "YOUR_AWS_SECRET_ACCESS_KEY";
        private string bucketName = "example-bucket";
        private string region = "eu-central-1";

        public AmazonS3FileUploaderService()
        {
            var credentials = new BasicAWSCredentials(accessKeyId, secretAccessKey);
            // The region string is resolved through RegionEndpoint.GetBySystemName, so it must be
            // a system name such as the one in the field.
            _s3Client = new AmazonS3Client(credentials, Amazon.RegionEndpoint.GetBySystemName(region));
        }
        public IDataResult<string> UploadFile(string folderPath, string fileName, string fileExtension, byte[] data)
        {
            try
            {
                // No dot is added, so the extension must carry its own: "docs", "a", ".pdf" gives
                // "docs/a.pdf".
                string filePath = folderPath + "/" + fileName + fileExtension ;

                return UploadFile(filePath, data);

            }
            catch (Exception ex)
            {
                return new SuccessDataResult<string>(ex.ToString());

            }
        }
        /// <summary>
        /// Uploads the local file at filePath under the key fileName through TransferUtility, and
        /// builds the returned URL from fileName as given.
        /// </summary>
        public IDataResult<string> UploadFile(string filePath, string fileName)
        {
            try
            {
                var fileTransferUtility = new TransferUtility(_s3Client);
                fileTransferUtility.Upload(filePath, bucketName, fileName);
                var url = "https://" + bucketName + ".s3." + region + ".amazonaws.com/" + fileName;

                return new SuccessDataResult<string>(url);
            }
            catch (Exception ex)
            {

                return new SuccessDataResult<string>(ex.ToString());
            }

        }

        public IDataResult<string> UploadFile(string fileName, byte[] data)
        {
            try
            {
                // Backslashes become slashes, leading slashes are dropped and each segment is
                // percent-escaped before the key is used for the put.
                string keyName = NormalizeS3Key(fileName);
                var stream = new MemoryStream(data, writable: false);
                var putRequest = new PutObjectRequest
                {
                    BucketName = bucketName,
                    Key = keyName,
                    InputStream = stream,
                };

                _s3Client.PutObject(putRequest);

                // The metadata is fetched by fileName, and its ContentLength must equal
                // data.Length; otherwise the thrown exception lands in the catch below.
                var upload = MetaDataRequest(bucketName, fileName);
                if (upload.ContentLength != data.Length)
                {
                    throw new InvalidOperationException("Yüklenen içerik boyutu beklenenden farklı!");
                }

                string publicUrl = "https://" + bucketName + ".s3." + region + ".amazonaws.com/" + fileName;

                return new SuccessDataResult<string>(publicUrl, string.Empty);

            }
            catch (Exception ex)
            {

                return new SuccessDataResult<string>(ex.ToString());
            }

        }

        public IResult DeleteFile(string url)
        {
            try
            {
                // This prefix matches the URLs built by the upload methods. A URL with key
                // docs/a.pdf yields "docs/a.pdf", while a URL without the prefix is used unchanged
                // as the key.
                string onShore = "https://" + bucketName + ".s3." + region + ".amazonaws.com/";
                var key = url.Replace(onShore, string.Empty);

                DeleteObjectRequest request = new DeleteObjectRequest
                {
                    BucketName = bucketName,
                    Key = key
                };

                // The response is not inspected; success is returned whenever DeleteObject does
                // not throw.
                DeleteObjectResponse response = _s3Client.DeleteObject(request);

                return new SuccessResult();
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Runs synchronously and buffers the whole object in memory; any exception, including a
        /// missing key, yields null.
        /// </summary>
        public byte[] GetBytesAsync(string key)
        {
            try
            {
                var response = _s3Client.GetObject(bucketName, key);
                var ms = new MemoryStream();
                response.ResponseStream.CopyTo(ms);
                return ms.ToArray();

            }
            catch (Exception)
            {

                return null;
            }


        }

        /// <summary>
        /// The bucketName parameter shadows the field of the same name; callers pass the field.
        /// </summary>
        private GetObjectMetadataResponse MetaDataRequest(string bucketName, string key)
        {
            var request = new GetObjectMetadataRequest()
            {
                BucketName = bucketName,
                Key = key
            };
            return _s3Client.GetObjectMetadata(request);
        }
        /// <summary>
        /// Throws ArgumentException for a null or blank url, and EnsureSuccessStatusCode throws for
        /// a non-2xx status; both calls block on .Result.
        /// </summary>
        public byte[] DownloadBytesFromPublicUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) throw new ArgumentException("url boş olamaz.", nameof(url));

            var http = new HttpClient();
            // ResponseHeadersRead returns once headers arrive, and the body is read afterwards by
            // ReadAsByteArrayAsync.
            var response = http.GetAsync(url, HttpCompletionOption.ResponseHeadersRead).Result;
            response.EnsureSuccessStatusCode();

            return response.Content.ReadAsByteArrayAsync().Result;
        }

        // ---- Helpers ----

        private static string NormalizeS3Key(string fileName)
        {
            // Windows path'lerini slash'e çevir
            var key = fileName.Replace('\\', '/');

            // Başta gereksiz '/' varsa at
            key = key.TrimStart('/');

            // Her path segment'ini encode et (gerekirse Unicode'lar için)
            var segments = key.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)
                              .Select(s => Uri.EscapeDataString(s)); // ör: "Documents/Original Invoice/..." -> "Documents/Original%20Invoice/..."
            // RemoveEmptyEntries collapses doubled slashes, so "a//b" becomes "a/b", and a
            // trailing slash is dropped.
            return string.Join("/", segments);
        }

        /// <summary>
        /// Returns the Base64 text of the MD5 digest of data, the form the S3 Content-MD5 header
        /// takes.
        /// </summary>
        private static string ComputeMD5Base64(byte[] data)
        {
            var md5 = MD5.Create();
            var hash = md5.ComputeHash(data);
            return Convert.ToBase64String(hash);
        }

        /// <summary>
        /// Success means the metadata call returned. Any exception, a missing key included, becomes
        /// an ErrorResult carrying the exception text, and the key is used as passed without
        /// normalizing.
        /// </summary>
        public IResult CheckFileExist(string filePath)
        {
            try
            {
                var request = new GetObjectMetadataRequest()
                {
                    BucketName = bucketName,
                    Key = filePath
                };

                var uploaded = _s3Client.GetObjectMetadata(request);
                return new SuccessResult();

            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());

            }

        }
    }
       
}
