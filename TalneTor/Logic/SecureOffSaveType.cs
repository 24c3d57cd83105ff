/*
 * Lists four output kinds, EXCEL, WORD, OUTLOOK and PDF, with fixed values 0 to 3.
 */
using System.Net.Mail;
using ElleDor;

namespace TalneTor.Logic
{
    public enum SecureOffSaveType
    {
        EXCEL = 0,
        WORD = 1,
        OUTLOOK = 2,
        PDF = 3
    }
}
