/*
 * Reads the attachment root folder from app settings, returning null if the key is absent.
 */
using System;
using System.Configuration;

namespace MideBex.Helpers
{
    public static class ConfigAccess
    {
        public static String AttachmentMainDirectoryPath() {

            return ConfigurationManager.AppSettings["AttachmentMainDirectoryPath"];
        
        }

    }
}
