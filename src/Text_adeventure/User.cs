/*
 * Declares User, an empty class with no members.
 */
namespace Text_adeventure
{
    class User
    {

    }
}
