/*
 * Contract for storing files: three UploadFile overloads each return a string result, alongside
 * delete by URL and an existence check. GetBytesAsync and DownloadBytesFromPublicUrl return byte[]
 * directly, with no result wrapper.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;

namespace Reel.Application.Interfaces
{
    public interface IFileUploaderService
    {
        IDataResult<string> UploadFile(string folderPath, string fileName, string fileExtension, byte[] data);
        IDataResult<string> UploadFile(string filePath, string fileName);
        IDataResult<string> UploadFile(string fileName, byte[] data);
        IResult DeleteFile(string url);
        byte[] GetBytesAsync(string key);
        byte[] DownloadBytesFromPublicUrl(string url);
        IResult CheckFileExist(string filePath);
    }
}
