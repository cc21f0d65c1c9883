/*
 * Holds two int-backed enums: one lists item kinds from header and footer through appendix, and
 * the other lists error results, with zero meaning no error.
 */
namespace MicrosoftAPI
{
    public enum MWordDocType : int
    {
        eHeaderItem = 0,
        eFooterItem,
        eHeadPageItem,
        eContentItem,
        eHeadLineItem,
        eTextItem,
        ePageBreakItem,
        ePictureItem,
        eTableItem,
        eGraphItem,
        eAppendixItem,
        eDefaultItem
    }

    public enum MWordErrorType : int
    {
        eNoError = 0,
        eErrInvalidDestinationPath,
        eErrInvalidTemplatePath,
        eErrUnexpected
    }
}
