namespace Text_adeventure
{
    /// <summary>
    /// The player's hp and items. One instance, Program.user, starts at 100 hp, 3 viscachas and
    /// zero of each glitter and is kept for the whole game.
    /// </summary>
    public class User1
    {
        public int userhp = 100;
        public string Items;
        public int viscacha = 3;
        public int blueglitter;
        public int purpleglitter;
        public int greenglitter;

        public void itemss()
        { 
            
        }
        public void Userr()
        {

        }

    }
    /// <summary>
    /// The choice made in kiesActie; geenactie is the value when no item case returned.
    /// </summary>
    public enum Actie
    {
        blueglitter,
        purpleglitter,
        greenglitter,
        viscacha,
        geenactie
    }
}
