/*
 * Declares enums for the template kind, the card sides to export, the source of card data, and the
 * image or document formats an export can produce.
 */
using System.Windows.Forms;

namespace JalsaDex
{
    public enum Template_Type
    {
        Invitation,
        Birthday
    }
    public enum Export_Side
    {
        All,
        Front,
        Back,
        Inner_Left,
        Inner_Right
    }
    public enum DataSource_Type
    {
        Manual,
        Series,
        Excel
    }

    public enum Export_File_Formate
    {
        png,
        jpg,
        ico,
        tiff,
        gif,
        bmp,
        emf,
        wmf,
        Pdf,
    }
}
