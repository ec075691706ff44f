/*
 * Wraps attachment data-access calls in result objects and stores uploaded files on disk. Every
 * public method runs inside a try block and turns any exception into an error result carrying the
 * exception's full text, so callers check the result rather than catch. SaveFile, GetFileByte and
 * DeleteFile all find the current record for a table name and table id with GetByTableNameId.
 * SaveFile keeps one file per pair by first removing any existing file and row, then building a
 * folder from the configured root, the attachment type's folder and its table name, writing the
 * bytes under a GUID name and recording that location in a new row.
 */
using MideBex.Abstract;
using MideBex.Helpers;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.ViewModels.AttachmentViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MideBex.Concrete
{
    public class AttachmentManager : IAttachmentService
    {

        /// <summary>
        /// Data access for attachment rows, read by every method and set only in the constructor.
        /// </summary>
        IAttachmentDal _attachmentDal { get; }
        /// <summary>
        /// Used only by SaveFile, to find the folder for the attachment type.
        /// </summary>
        IAttachmentTypeDal _attachmentTypeDal { get; set; }

        public AttachmentManager(IAttachmentDal attachmentDal, IAttachmentTypeDal attachmentTypeDal)
        {
            _attachmentDal = attachmentDal;
            _attachmentTypeDal = attachmentTypeDal;
        }

        public IDataResult<Attachment> Add(Attachment attachment)
        {
            try
            {
                // Whatever the DAL's Add returns is what the caller receives.
                return new SuccessDataResult<Attachment>(_attachmentDal.Add(attachment));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Attachment>(ex.ToString());
            }
        }

        public IResult Delete(int attachmentId)
        {
            try
            {
                // The DAL's own result is returned unchanged, so a failure it reports without
                // throwing passes straight through; only thrown exceptions become an ErrorResult
                // here.
                IResult result = _attachmentDal.Delete(attachmentId);
                return result;
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Attachment> Edit(Attachment attachment)
        {
            try
            {
                return new SuccessDataResult<Attachment>(_attachmentDal.Update(attachment));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Attachment>(ex.ToString());
            }
        }

        public IDataResult<Attachment> GetById(int attachmentId)
        {
            try
            {
                // A null from the DAL would still be wrapped as a success.
                return new SuccessDataResult<Attachment>(_attachmentDal.GetById(attachmentId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Attachment>(ex.ToString());
            }
        }

        public IDataResult<List<AttachmentViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so errors raised while the sequence is enumerated
                // also become an error result.
                return new SuccessDataResult<List<AttachmentViewModel>>(_attachmentDal.GetAll(null).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<AttachmentViewModel>>(ex.ToString());
            }
        }

        public IDataResult<Attachment> SaveFile(AttachmentFileSaveDto parameter)
        {
            try
            {
                #region Ilgili Nesneyi Silme (varsa)
                // An existing attachment for the same table name and id is removed first, so the
                // pair ends with only the new file.
                Attachment att = _attachmentDal.GetByTableNameId(parameter.TableName, parameter.TableId);
                if (att != null)
                {
                    string directoryPath = att.DirectoryPath;
                    string existingFileName = att.FileName;

                    string path = Path.Combine(directoryPath, existingFileName);

                    // Errors deleting the old file are ignored, so a locked or missing file does
                    // not stop the replacement, and the row is still deleted below.
                    try
                    {
                        if (File.Exists(path))
                        {
                            File.Delete(path);

                        }
                    }
                    catch (Exception)
                    {
                    }

                    this._attachmentDal.Delete(att.Id);
                }
                #endregion

                AttachmentTypeByTableNameDescriptionParameterDto par = new AttachmentTypeByTableNameDescriptionParameterDto();
                par.TableName = parameter.TableName;
                par.Description = parameter.Description;



                // If no type matches, reading FolderPath below throws and the outer catch returns
                // an error result.
                AttachmentType attachmentType = _attachmentTypeDal.GetByTableNameDescription(par);

                #region mainPath
                string main = ConfigAccess.AttachmentMainDirectoryPath();

                // This is plain concatenation, so the configured root and FolderPath must supply
                // the separator between them: "C:\A" plus "\B" gives "C:\A\B". If the setting is
                // absent, main is null, the concatenation treats it as empty, and FolderPath is
                // left alone.
                string docTypePath = main + attachmentType.FolderPath;
                #endregion

                #region DocTypePath
                if (!Directory.Exists(docTypePath))
                {
                    try
                    {
                        Directory.CreateDirectory(docTypePath);
                    }

                    catch (Exception ex)
                    {
                        return new ErrorDataResult<Attachment>(ex.ToString());
                    }
                }
                #endregion

                #region Is Archive Exist
                // Continuing the example with a type whose TableName is "Orders", this gives
                // "C:\A\B\Orders". The type's TableName is used here, not the parameter's.
                string fullPath = docTypePath + "\\" + attachmentType.TableName;


                if (!Directory.Exists(fullPath))
                {
                    try
                    {
                        Directory.CreateDirectory(fullPath);
                    }

                    catch (Exception ex)
                    {
                        return new ErrorDataResult<Attachment>(ex.ToString());
                    }
                }
                #endregion

                // The trailing backslash is kept in the stored DirectoryPath, for example
                // "C:\A\B\Orders\". Path.Combine joins it with a file name either way.
                fullPath += @"\";

                #region Save File

                // A new GUID gives each save a distinct name. Extension is appended as given, so
                // it must carry its own dot (".pdf").
                string fileName = Guid.NewGuid().ToString() + parameter.Extension;
                // The GUID part has only hex digits and hyphens, so this check only catches
                // characters in Extension, such as a path separator, and it runs before anything
                // is written.
                if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    return new ErrorDataResult<Attachment>("Geçersiz dosya uzantısı.");
                }
                string path_1 = System.IO.Path.Combine(fullPath, fileName);

                // Creates the file, or overwrites one with the same name. A null FileContent
                // throws and ends in the outer catch.
                System.IO.File.WriteAllBytes(path_1, parameter.FileContent);
                #endregion

                #region Attachment tablosuna kaydedilmesi.

                Attachment attachment = new Attachment();
                attachment.AttachmentTypeId = attachmentType.Id;
                attachment.TableName = parameter.TableName;
                attachment.TableId = parameter.TableId;
                attachment.FileName = fileName;
                // No display name comes in with the parameter, so the generated name is used for
                // both fields; HttpPath is left empty and RowNo is 0.
                attachment.DisplayName = fileName;
                attachment.HttpPath = string.Empty;
                attachment.DirectoryPath = fullPath;
                attachment.Extension = parameter.Extension;
                attachment.RowNo = 0;

                // The row the DAL returns replaces the local object and is what the caller
                // receives.
                attachment = _attachmentDal.Add(attachment);



                #endregion

                return new SuccessDataResult<Attachment>(attachment);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Attachment>(ex.ToString());
            }
        }

        public IDataResult<AttachmentFileSaveDto> GetFileByte(string tableName, string tableId)
        {
            try
            {
                AttachmentFileSaveDto r = new AttachmentFileSaveDto();
                r.TableName = tableName;
                r.TableId = tableId;

                // If no row matches, the result is a success whose data is null, so callers must
                // check the data as well as success.
                Attachment att = this._attachmentDal.GetByTableNameId(tableName, tableId);

                if (att != null)
                {
                    string directoryPath = att.DirectoryPath;
                    string fileName = att.FileName;
                    string path = System.IO.Path.Combine(directoryPath, fileName);

                    // If the row exists but its file is gone, ReadAllBytes throws, and the caller
                    // gets an error result rather than null.
                    r.FileContent = System.IO.File.ReadAllBytes(path);
                    r.Extension = att.Extension;
                }
                else
                {
                    r = null;
                }

                return new SuccessDataResult<AttachmentFileSaveDto>(r);


            }
            catch (Exception ex)
            {
                return new ErrorDataResult<AttachmentFileSaveDto>(ex.ToString());
            }
        }

        public IResult DeleteFile(AttachmentFileDeleteDto parameter)
        {
            try
            {
                Attachment att = this._attachmentDal.GetByTableNameId(parameter.TableName, parameter.TableId);

                if (att != null)
                {
                    string directoryPath = att.DirectoryPath;
                    string fileName = att.FileName;

                    string path = System.IO.Path.Combine(directoryPath, fileName);

                    // As in SaveFile, file errors are ignored and the row is deleted regardless.
                    try
                    {
                        if (File.Exists(path))
                        {
                            File.Delete(path);

                        }
                    }
                    catch (Exception)
                    {
                    }

                    this._attachmentDal.Delete(att.Id);
                }


                // Success is returned whether or not a row matched, and the DAL delete's own
                // result is not examined.
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
    }

}
