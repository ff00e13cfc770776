    /*
     * Names three report kinds: standard, group standard and label.
     */
    namespace G_MPS_Reporter.Models
    {
        public enum SystemReport
        {
            Standard,
            GroupStandard,
            Label
        }
    }
