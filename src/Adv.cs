namespace Typing_Master
{
    /// <summary>
    /// The start page for a Home opened with Adv = 1: FrontPage's choices, opening Home with Adv = 1.
    /// </summary>
    public class Adv : FrontPage
    {
        public Adv() : base(1)
        {
        }
    }
}
