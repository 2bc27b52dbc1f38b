/*
 * Declares no members of its own; all its data comes from BaseDataRowModel.
 */
namespace Casino.Models.Menu
{
    public class MenuDisplay : BaseDataRowModel
    {
    }
}
