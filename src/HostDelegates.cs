/*
 * Declares two delegates: a string-to-bool callback and a parameterless notification.
 */
namespace PLKJ_SET
{
    public delegate bool SaveUserValueEventHandler( string pWndText );

    public delegate void SearchDlgCloseEventHandler();
}
