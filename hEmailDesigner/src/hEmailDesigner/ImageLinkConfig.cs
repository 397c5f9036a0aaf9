/*
 * Groups the settings for uploading images and for linking to them into one value, and the
 * constructor fills every field from its matching argument. Because it is a struct, each
 * assignment or argument pass copies all nine fields. A default instance leaves the strings null
 * and the numbers zero.
 */
using System;

namespace hEmailDesigner
{
    public struct ImageLinkConfig
    {
        public int serialNumber;

        public String uploadDomain;
        
        public String uploadDirectory;

        public String downloadUrl;

        public String userName;

        public String password;

        public bool isSSL;

        public int maxFileSize;

        public String contactName;

        public ImageLinkConfig(int serialNumber, String uploadDomain, String uploadDirectory, String downloadUrl, String userName, String password, bool isSSL, int maxFileSize, String contactName)
        {
            this.serialNumber   = serialNumber;
            this.uploadDomain   = uploadDomain;
            this.uploadDirectory = uploadDirectory;
            this.downloadUrl    = downloadUrl;
            this.userName       = userName;
            this.password       = password;
            this.isSSL          = isSSL;
            this.maxFileSize    = maxFileSize;
            this.contactName    = contactName;
        }
    }
}
