using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using static Welririx.Core.ServerApplication;

namespace Welririx.AssetManagement.AssetAnalysis
{
    #region Interface

    /// <summary>
    /// Business class that represents Asset Analysis needs FEAT.
    /// </summary>
    [Serializable()]
    public class NeedsAnalysisFeat : NeedsAnalysisFeatBase, INeedsAnalysisFeat
    {

        #region Constructor(s)

        /// <summary>
        /// Constructs a new instance of NeedsAnalysisFeat with default values.
        /// </summary>
        public NeedsAnalysisFeat() : base()
        {

        }

        #endregion Constructor(s)

        #region Methods

        public Result DeleteFeature()
        {
            Result r = Result.Success;
            // This goes through the overridden Delete, so the removal runs in its own transaction.
            // The Success set above is always replaced.
            r = this.Delete();
            return r;
        }

        public string GetFeatureTypeDescription()
        {
            string featureTypeDescription = "";
            // An empty FEATURETYPE column reads back as Usage. Usage has no case here, so it takes
            // the "None" text.
            switch (FeatureType)
            {
                case Welririx.AssetManagement.AssetConstants.FeatureType.Asset:
                    featureTypeDescription = Strings.LoadLocalString("RoadwayFeatureAsset", this);
                    break;
                case Welririx.AssetManagement.AssetConstants.FeatureType.Attribute:
                    featureTypeDescription = Strings.LoadLocalString("RoadwayFeatureAttribute", this);
                    break;
                case Welririx.AssetManagement.AssetConstants.FeatureType.Element:
                    featureTypeDescription = Strings.LoadLocalString("RoadwayFeatureElement", this);
                    break;
                case Welririx.AssetManagement.AssetConstants.FeatureType.Lane:
                    featureTypeDescription = Strings.LoadLocalString("RoadwayFeatureLane", this);
                    break;
                case Welririx.AssetManagement.AssetConstants.FeatureType.Marking:
                    featureTypeDescription = Strings.LoadLocalString("RoadwayFeatureMarking", this);
                    break;
                default:
                    featureTypeDescription = Strings.LoadLocalString("RoadwayFeatureNone", this);
                    break;
            }
            return featureTypeDescription;
        }
        #endregion Methods

        #region Serialization

        /// <summary>
        /// The base serialization constructor already sets the table name, key column, parent link
        /// and defaults.
        /// </summary>
        public NeedsAnalysisFeat (SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            //Do not Initialize here
        }
        #endregion Serialization

        #region Public Methods

        /// <summary>
        /// This method will execute an INSERT statement that inserts the
        /// state of this instance into the database. The inserted row will match
        /// all of the PK values. This instance will be in the "EXISTING" state
        /// after this method has completed.
        /// </summary>
        public override Result Add() 
        {
            Result r = Result.Success;
            // Begin, Commit and RollBack must all get the same transaction name. If Begin fails,
            // nothing is written and its result is returned as is.
            r = this.BeginTransaction("A_1141_8969");
            if(r.IsSuccess)
            {
                try
                {
                    // A failed insert keeps its own result and has the rollback outcome appended.
                    // A successful insert has r replaced by the commit outcome.
                    r = AddInternal();
                    if (r.IsSuccess)
                        r = this.CommitTransaction("A_1141_8969");
                    else
                        r += this.RollBackTransaction("A_1141_8969");
                }
                catch (Exception e)
                {
                    // Reached when AddInternal throws. r still holds the Begin result, so the
                    // rollback outcome and a Severe 2031 result carrying the exception are
                    // appended to it.
                    r += this.RollBackTransaction("A_1141_8969");
                    r += new Result(2031, ResultSeverity.Severe, e);
                }
            }
            return r;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// This method will execute an UPDATE statement that makes
        /// the DB state match the state of this instance. This instance
        /// will be in the "EXISTING" state after this method has completed.
        /// </summary>
        public override Result Update() 
        {
            Result r = Result.Success;
            r = this.BeginTransaction("U_1141_8969");
            if(r.IsSuccess)
            {
                try
                {
                    r = UpdateInternal();
                    if (r.IsSuccess)
                        r = this.CommitTransaction("U_1141_8969");
                    else
                        r += this.RollBackTransaction("U_1141_8969");
                }
                catch (Exception e)
                {
                    r += this.RollBackTransaction("U_1141_8969");
                    // Failures here use code 2032. Add uses 2031 and Delete uses 2033.
                    r += new Result(2032, ResultSeverity.Severe, e);
                }
            }
            return r;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// This method will execute a DELETE statement that will
        /// delete the row that matches all of the PK fields of
        /// this instance. This instance will be in the "NEW" state after
        /// this method has completed. 
        /// </summary>
        public override Result Delete() 
        {
            Result r = Result.Success;
            r = this.BeginTransaction("D_1141_8969");
            if(r.IsSuccess)
            {
                try
                {
                    // Turned off before DeleteInternal and never turned back on, so this instance
                    // keeps it off after the delete, whether it succeeds or fails.
                    this.ProcessCollectionsRecursively = false;
                    r = DeleteInternal();
                    if (r.IsSuccess)
                        r = this.CommitTransaction("D_1141_8969");
                    else
                        r += this.RollBackTransaction("D_1141_8969");
                }
                catch (Exception e)
                {
                    r += this.RollBackTransaction("D_1141_8969");
                    r += new Result(2033, ResultSeverity.Severe, e);
                }
            }
            return r;
        }
        #endregion
    } // end of NeedsAnalysisFeat class

    #endregion
}
