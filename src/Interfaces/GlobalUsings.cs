// FeatureType is named both bare and as Welririx.AssetManagement.AssetConstants.FeatureType by the product's files.
global using Welririx.AssetManagement.AssetConstants;
