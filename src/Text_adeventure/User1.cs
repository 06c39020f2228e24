namespace Text_adeventure
{
    /// <summary>
    /// Every new instance starts at 100 hp, 3 viscachas and zero of each glitter, and callers
    /// create a new one each time.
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
