namespace DrasaNex.FIP
{
    /// <summary>
    /// One row of the FIP linearization table, bound by name to the grid in frmFIP_lintable.
    /// </summary>
    public class LintableData
    {
        public LintableData(int index, decimal frequency, decimal kFactor)
        {
            Index = index;
            Frequency = frequency;
            KFactor = kFactor;
        }

        public int Index { get; set; }
        public decimal KFactor { get; set; }
        public decimal Frequency { get; set; }
    }
}
