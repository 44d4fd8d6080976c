namespace Gartalia.DOMUtils
{
    /// <summary>
    /// The licence inputs of this program: the licence file beside the program, the bytes a
    /// valid licence begins with, and the AES Key and IV it is encrypted with.
    /// </summary>
    class LicenseParameters : ILicenseParametersProvider
    {
        public String IDFile
        {
            get { return Path.Combine(FileManager.GetFolder(FileLocation.LOC_ROOT), "TextViewer.lic"); }
        }

        public Byte[] SignFile
        {
            get { return System.Text.Encoding.ASCII.GetBytes("GTSVLIC1"); }
        }

        public Byte[] Key
        {
            get
            {
                return new Byte[] { 0x07, 0xAF, 0x14, 0xDD, 0x6A, 0x42, 0x52, 0x89, 0xEE, 0x2A, 0x96, 0x05, 0xA8, 0xE2, 0xAF, 0x4E,
                                    0xB9, 0x58, 0x66, 0xAA, 0x1D, 0x6D, 0x12, 0x18, 0xCA, 0x93, 0xDB, 0xCC, 0xC1, 0x5A, 0xED, 0x1F };
            }
        }

        public Byte[] IV
        {
            get { return new Byte[] { 0x18, 0x86, 0x3F, 0x04, 0x2E, 0x91, 0xBF, 0xFC, 0x13, 0x11, 0xF0, 0xBF, 0x4C, 0x47, 0x5A, 0x67 }; }
        }
    }
}
