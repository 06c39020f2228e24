/*
 * Declares an empty Levels class in the Text_adeventure namespace.
 */
namespace Text_adeventure;

class Levels
{

}
