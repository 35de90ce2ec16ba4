-- The example site: asset types, five assets in one asset group, a roadway's features, inspection indexes with index history, and activity definitions with the indexes they affect (keys from 2; 1 is each table's null record).
INSERT INTO AssetManagement.ASSETTYPE (ASSETTYPE, DESCRIPTION) VALUES (100, 'Roadway Segment'), (21, 'Sewer Main'), (14, 'Landscape'), (97, 'Sidewalk');

INSERT INTO AssetManagement.COMP (COMPKEY, ID, ASSETTYPE) VALUES
	(2, 'RD-0001', 100), (3, 'SM-0001', 21), (4, 'LS-0001', 14), (5, 'SW-0001', 97), (6, 'SM-0002', 21);

INSERT INTO AssetManagement.ASSETGRP (GROUPKEY, DESCRIPTION) VALUES (2, 'Downtown');
INSERT INTO AssetManagement.ASSETGRPITEM (GRPITEMKEY, GROUPKEY, COMPKEY, FEETFROM, FEETTO) VALUES
	(2, 2, 2, 0, 5280), (3, 2, 3, 0, 0), (4, 2, 4, 0, 0), (5, 2, 5, 0, 0), (6, 2, 6, 0, 0);

INSERT INTO AssetManagement.ROADWAY (COMPKEY, LENGTHINFEET) VALUES (2, 5280);
INSERT INTO AssetManagement.SEWERMAIN (COMPKEY, PIPELENGTH, PIPELENGTHUOM) VALUES (3, 350, 'Feet'), (6, 120, 'Meters');
INSERT INTO AssetManagement.LANDSCAPE (COMPKEY, AREASIZE, AREASIZEUOM, LENGTH, LENGTHUOM) VALUES (4, 2500, 'Square Feet', 200, 'Feet');
INSERT INTO AssetManagement.SIDEWALK (COMPKEY, LENGTH, LENGTHUOM, WIDTH, WIDTHUOM) VALUES (5, 800, 'Feet', 6, 'Feet');

INSERT INTO AssetManagement_Roadway.RWATTRTYPE (ATTRTYPEKEY, CODE, DESCRIPTION) VALUES (2, 'SURFACE', 'Surface type'), (3, 'CURB', 'Curb type');
INSERT INTO AssetManagement_Roadway.RWLNTYPE (LANEKEY, CODE, DESCRIPTION) VALUES (2, 'DRIVE', 'Driving lane'), (3, 'BIKE', 'Bike lane');
INSERT INTO AssetManagement_Roadway.RWMRKTYPE (MARKINGKEY, CODE, DESCRIPTION) VALUES (2, 'CWALK', 'Crosswalk');
INSERT INTO AssetManagement_Roadway.RWELMTYPE (ELEMENTKEY, CODE, DESCRIPTION) VALUES (2, 'MEDIAN', 'Median');
INSERT INTO AssetManagement_Roadway.RWATTR (RWATTRKEY, COMPKEY, ATTRTYPEKEY, CHARVALUE, FEETFROM, FEETTO) VALUES
	(2, 2, 2, 'ASPHALT', 0, 3000), (3, 2, 2, 'CONCRETE', 3000, 5280), (4, 2, 3, 'GRANITE', 1000, 2000);
INSERT INTO AssetManagement_Roadway.RWLN (RWLNKEY, COMPKEY, LANEKEY, CHARVALUE, FEETFROM, FEETTO) VALUES
	(2, 2, 2, 'NB', 0, 5280), (3, 2, 2, 'SB', 0, 5280), (4, 2, 3, 'NB', 2500, 4000);
INSERT INTO AssetManagement_Roadway.RWMRK (RWMRKKEY, COMPKEY, MARKINGKEY, CHARVALUE, FEETFROM, FEETTO) VALUES (2, 2, 2, 'ZEBRA', 1200, 1210);
INSERT INTO AssetManagement_Roadway.RWELM (RWELMKEY, COMPKEY, ELEMENTKEY, CHARVALUE, FEETFROM, FEETTO) VALUES (2, 2, 2, 'GRASS', 4200, 4800);
INSERT INTO AssetManagement_Roadway.RWCOMP (RWCOMPKEY, COMPKEY, ASSOCCOMPKEY, FEETFROM, FEETTO) VALUES (2, 2, 4, 1500, 1700);

INSERT INTO AssetManagement.ASSETINSPINDEX (INSPNDXKEY, INSPNDXID, DESCRIPTION, LOWRANGE, HIGHRANGE, ASSETTYPE, CURVEFORMULA) VALUES
	(2, 'PCI', 'Pavement Condition Index', 0, 100, 100, 2), (3, 'SCI', 'Sewer Condition Index', 5, 1, 21, 1);
INSERT INTO AssetManagement.ASSETINDEXHIST (HISTKEY, COMPKEY, INSPNDXKEY, INSPDATE, INDEXVALUE, FEETFROM, FEETTO) VALUES
	(2, 2, 2, '2018-06-15', 82, 0, 5280), (3, 2, 2, '2022-06-15', 71, 0, 3000), (4, 2, 2, '2022-06-20', 64, 3000, 5280),
	(5, 3, 3, '2019-04-02', 2, 0, 0), (6, 3, 3, '2023-04-02', 3, 0, 0), (7, 6, 3, '2021-09-10', 4, 0, 0);

INSERT INTO WorkManagement.ACTDEFN (ACTKEY, ACTCODE, DESCRIPTION) VALUES
	(2, 'CRACKSEAL', 'Crack sealing'), (3, 'OVERLAY', 'Asphalt overlay'), (4, 'RECONSTRUCT', 'Full reconstruction');
INSERT INTO WorkManagement.ACTDEFNINDEX (AFFNDXKEY, ACTKEY, INSPNDXKEY, HANDLERKEY) VALUES (2, 2, 2, 3), (3, 3, 2, 4), (4, 4, 2, 5);

-- The site's formulas: event handlers naming the static methods of the site's formula class (example/SiteFormulas.cs).
INSERT INTO Core.EVENTHANDLER (HANDLERKEY, HANDLERDISPLAYNAME, HANDLERCLASSNAME) VALUES
	(2, 'Pavement curve', 'Welririx.AssetAnalysis.Example.SiteFormulas.PavementCurve'),
	(3, 'PCI after crack sealing', 'Welririx.AssetAnalysis.Example.SiteFormulas.AfterCrackSeal'),
	(4, 'PCI after overlay', 'Welririx.AssetAnalysis.Example.SiteFormulas.AfterOverlay'),
	(5, 'PCI after reconstruction', 'Welririx.AssetAnalysis.Example.SiteFormulas.AfterReconstruction'),
	(6, 'Pavement poor', 'Welririx.AssetAnalysis.Example.SiteFormulas.PavementPoor'),
	(7, 'Cost', 'Welririx.AssetAnalysis.Example.SiteFormulas.Cost'),
	(8, 'Benefit', 'Welririx.AssetAnalysis.Example.SiteFormulas.Benefit'),
	(9, 'Target year', 'Welririx.AssetAnalysis.Example.SiteFormulas.TargetYear'),
	(10, 'Fund all', 'Welririx.AssetAnalysis.Example.SiteFormulas.FundAll'),
	(11, 'Roadway', 'Welririx.AssetAnalysis.Example.SiteFormulas.Roadway');
