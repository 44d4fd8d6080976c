/*
 * Declares an internal read-only contract of one string and three byte-array properties;
 * implementers supply every value.
 */
using System;
using System.Runtime.Versioning;

namespace Gartalia.DOMUtils
{
    interface ILicenseParametersProvider
    {
        String IDFile
        {
            get;
        }

        Byte[] SignFile
        {
            get;
        }

        Byte[] Key
        {
            get;
        }

        Byte[] IV
        {
            get;
        }
    }
}
