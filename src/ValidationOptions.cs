namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// Every check starts as true, so a new instance asks for all validations and callers switch
    /// individual checks off. Each setter only stores its own flag, so any combination is accepted,
    /// including all checks off.
    /// </summary>
    public class ValidationOptions : IValidationOptions
    {
        /// <summary>
        /// Indicates whether empty results should be identified
        /// </summary>
        private bool m_bTestMissingResults = true;
        /// <summary>
        /// Indicates whether each branch with weights determines a 100% weighting
        /// </summary>
        private bool m_bTestDecisionNode = true;
        /// <summary>
        /// Indicates whether each decision node has a formula
        /// </summary>
        private bool m_bTestDecisionNodeFormula = true;
        /// <summary>
        /// Indicates whether values have been used in match formulas for each result node
        /// </summary>
        private bool m_bTestResultNode = true;
        /// <summary>
        /// Indicates whether formulas for each benefit weight and benefit incur in each
        /// treatment and formulas are valid
        /// </summary>
        private bool m_bTestBenefitFormula = true;
        /// <summary>
        /// Indicates whether formulas for each cost weight and cost incur in each
        /// treatment and formulas are valid
        /// </summary>
        private bool m_bTestCostFormula = true;
        /// <summary>
        /// Indicates whether formulas for each target year in each
        /// treatment and formulas are valid
        /// </summary>
        private bool m_bTestTargetYearFormula = true;


        /// <summary>
        /// Whether to validate empty results
        /// </summary>
        public bool TestMissingResults
        {
            get { return m_bTestMissingResults; }
            set { m_bTestMissingResults = value; }
        }

        /// <summary>
        /// Whether to validate each decision node has a formula
        /// </summary>       
        public bool TestDecisionNodeFormula
        {
            get { return m_bTestDecisionNodeFormula; }
            set { m_bTestDecisionNodeFormula = value; }
        }
        /// <summary>
        /// Whether to validate that each branch with weights determines a 100% weighting
        /// </summary>
        public bool TestDecisionNode
        {
            // Has its own field, separate from TestDecisionNodeFormula, so turning off the
            // weighting check still leaves the formula check on.
            get { return m_bTestDecisionNode; }
            set { m_bTestDecisionNode = value; }
        }
        /// <summary>
        /// Whether to validate that values have been used in match formulas for each result node
        /// </summary>
        public bool TestResultNode
        {
            get { return m_bTestResultNode; }
            set { m_bTestResultNode = value; }
        }
        /// <summary>
        /// Whether to validate that formulas for each benefit weight and benefit incur in each
        /// treatment valid
        /// </summary>
        public bool TestBenefitFormula
        {
            // Benefit and cost checks are separate flags; disabling one does not affect the other.
            get { return m_bTestBenefitFormula; }
            set { m_bTestBenefitFormula = value; }
        }
        /// <summary>
        /// Whether to validate that formulas for each cost weight and cost incur in each
        /// treatment are valid
        /// </summary>
        public bool TestCostFormula
        {
            get { return m_bTestCostFormula; }
            set { m_bTestCostFormula = value; }
        }
        /// <summary>
        /// Whether to validate that formulas for each target year in each
        /// treatment are valid
        /// </summary>
        public bool TestTargetYearFormula
        {
            // Like the other flags, the setter does no validation and triggers nothing else.
            get { return m_bTestTargetYearFormula; }
            set { m_bTestTargetYearFormula = value; }
        }
    }
}
