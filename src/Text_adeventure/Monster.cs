/*
 * Holds a single public field, viscacha, which starts at 5.
 */
namespace Text_adeventure;
public class Monster
{
    public int viscacha = 5;
}
