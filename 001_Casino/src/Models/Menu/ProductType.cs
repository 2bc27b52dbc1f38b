/*
 * Declares no members of its own. DataAccess stores lists of it, and Product refers to one through
 * its ProductType property.
 */
namespace Casino.Models.Menu
{
    public class ProductType : BaseDataRowModel
    {
    }
}
