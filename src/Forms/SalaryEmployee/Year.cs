namespace ReportManager.Functions.Forms.SalaryEmployee
{
  public class Year
    {
      #region Declaration

        /// <summary>
        /// Starts empty, so a Year made with the parameterless constructor returns "" rather than
        /// null from NameY.
        /// </summary>
        string _NameY = "";
        public string NameY
        {
            set { this._NameY = value; }
            get { return this._NameY; }
        }

        int _ValueY = 0;
        public int ValueY
        {
            set { this._ValueY = value; }
            get { return this._ValueY; }
        }
#endregion


        public Year()
        { }

        /// <summary>
        /// Both values go through the setters unchecked, so a null name or negative value is stored
        /// as given.
        /// </summary>
        public Year(string name, int value)
        {
            NameY = name;
            ValueY = value;
        }
   }
}
