/*
 * Records one animal listed in an analysis result as a CowHfr string, a Ctl number and a category
 * string, all given to the constructor and settable afterwards.
 */
namespace BrdAnalysis2
{
    public class AnimalIncluded
    {
        string sCowHfr;
        int iCtl;
        string sStatus;

        public AnimalIncluded(string cowHfr, int ctl, string status)
        {
            this.CowHfr = cowHfr;
            this.Ctl = ctl;
            // The status argument is stored as Categ.
            this.Categ = status;
        }


        public string CowHfr
        {
            get { return this.sCowHfr; }
            set { this.sCowHfr = value; }
        }

        public int Ctl
        {
            get { return this.iCtl; }
            set { this.iCtl = value; }
        }

        public string Categ
        {
            get { return this.sStatus; }
            set { this.sStatus = value; }
        }
    }
}
