using System;
using Slps.Engine.Execution.Internal;
using System.Windows.Forms;
using Sp.Agent;
using Sp.Agent.Execution;
using Ac.Gui.Forms;
using System.Runtime.CompilerServices;
using RalmeVo.Revit.Extentions.Utilities;

namespace RalmeVo.Licensing
{
    public static class Licenses
    {
        
        public static void CheckForCncExporterLicense()
        {
            CheckForCncExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "586048277CF84D08A965B5D75634BEED", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForCncMetalExporterLicense()
        {
            CheckForCncMetalExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "55869629E3A54591B65EFA692DD514DD", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForHundeggerBvxExporterLicense()
        {
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "6DDDC49EBA9E43E99BF1988761538575", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForCutOpeningProLicense()
        {
            CheckForCutOpeningProLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "0E27B88429FC467BB4CFC8544027D59C", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForExcel2RLicense()
        {
            CheckForExcel2RLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "BEC1A7BC40C94AC98342460536ADC172", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForFabWindowLicense()
        {
            CheckForFabWindowLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "20BE66BBF3554FF6860725895438B1E8", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartWindowLicense()
        {
            CheckForSmartWindowLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "1BF5AE161A0B4C11AE157A4E1793F516", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartAssembliesLicense()
        {
            CheckForSmartAssembliesLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "1FB6DDE0CEBB42329EBA5C1AD7B79B96", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartHelpLicense()
        {
            CheckForSmartHelpLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "2C208374314E4508B072E9A2E1BAF968", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartBrowserLicense()
        {
            CheckForSmartBrowserLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "F5F88C009E954868B91A05F537D93EA8", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForBimTreeLicense()
        {
            CheckForBimTreeLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "881FF49F702648F8887870766EB411BA", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForFloorPanelLayoutLicense()
        {
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "AE97DC20876B4250B0CCFE7148E3842A", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForPanelPackerLicense()
        {
            CheckForPanelPackerLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "BCA1F05D3BD145B7B85092A60160DB86", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForBeamReinforcementLicense()
        {
            CheckForBeamReinforcementLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "A51392B8F7B7498CB11EA695F2BC475F", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForBuildingEnergyLicense()
        {
            CheckForBuildingEnergyLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "6B7B228C7F3B48C58A70D4B3483EB823", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForWoodFramingCltLicense()
        {
            CheckForWoodFramingCltLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "3E13EE0EFB0A431BAE4CC121DE4C1826", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForColumnReinforcementLicense()
        {
            CheckForColumnReinforcementLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "CF22C27C76424951A867253D4E02DDF9", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartDocumentationLicense()
        {
            CheckForSmartDocumentationLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "B78597D92ED94DBE9D0C2AB2E9DC0D93", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForDynamicLegendLicense()
        {
            CheckForDynamicLegendLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "CE84E30587154A149EE066E9D36104D2", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForFloorLicense()
        {
            CheckForFloorLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "DB5ECCF9C3E64885BAACEB9EBAB3D120", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForInsertElementsLicense()
        {
            CheckForInsertElementsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "D2696A7B3AD842968CFF2ACFE658D1EA", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForRasManagerLicense()
        {
            CheckForRasManagerLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "6641816B2876414B8DB5B9CFD4E1CC0F", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForRoofLicense()
        {
            CheckForRoofLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "04E585DD12CC4B28B36EBF8F2EF056AE", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartConnectionsLicense()
        {
            CheckForSmartConnectionsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "FFABE6A55A1646BA95ED40155CAE418B", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartDiffusersLicense()
        {
            CheckForSmartDiffusersLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "9A840D92AD37413F994213B0986ED294", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartDimensionsLicense()
        {
            CheckForSmartDimensionsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "F6C85475296A4178BE81E23BAC180928", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartFloorsLicense()
        {
            CheckForSmartFloorsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "B495340E95A74FEE80E94CC69E635AE6", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartHangersLicense()
        {
            CheckForSmartHangersLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "726C7CFDA14F49B4980A72F711901BDD", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartSelectLicense()
        {
            CheckForSmartSelectLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "C656532E9D7940CAAE792D326F293608", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartSheetsLicense()
        {
            CheckForSmartSheetsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "D0792A6025E2424391F61FFB1BC8C2B9", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartSprinklersLicense()
        {
            CheckForSmartSprinklersLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "ED79F93A289A40A6AA8944E6CC1EB302", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartViewsLicense()
        {
            CheckForSmartViewsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "19F0CC67B59C4E59AA3F3AAAC41EE66C", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartWallsLicense()
        {
            CheckForSmartWallsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "9C2F73EC1A89411CB6F0AF170B6D6045", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSortCopeLicense()
        {
            CheckForSortCopeLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "F03A71C1AA244E5185AB5DD21C56D3D1", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSortMarkLicense()
        {
            CheckForSortMarkLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "2D5030978C2849048029DE3212F1CCBD", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForUValueLicense()
        {
            CheckForUValueLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "869AFFFB2B6B42C694334F44DACFE2C4", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForWallLicense()
        {
            CheckForWallLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "72FBD20C45124839A7932D52AFA563C7", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForWallReinforcementLicense()
        {
            CheckForWallReinforcementLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "785E9E02CECD4B728848866A8567A805", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForRoofPanelLayoutLicense()
        {
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "231DC15721C0464C920B7570E8833F38", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForRHeatingLicense()
        {
            CheckForRHeatingLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "AF103F99E7774DD0AD89BF98D4533C9C", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "FEBA9D68864746FD8C7BB87327C36509", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForRandekExporterLicense()
        {
            CheckForRandekExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "FC6E68BD0F014C72B1FC72E369A2F6D1", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForWeinmannBtlxExporterLicense()
        {
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "73248F1A9C0B4DE9BFE9B15CABF7C2B9", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForWeinmannBtlExporterLicense()
        {
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "D3A16E2326FC4BC3B151FDA31AA7A013", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "24C4B21CA96F466EA2680ADA69DFD2EB", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForWeinmannWupExporterLicense()
        {
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "EC2BFE13EE704A198343A8B6F383F958", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "F9441CBFF9F04B9B86273DFC47B9161F", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForRandekCdt4ExporterLicense()
        {
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "D627CA41DC76405D8CF1996A6D2DDB4A", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForEasyframeExporterLicense()
        {
            CheckForEasyframeExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "E32A8FE1262C4DEB903AA60C9F07B43A", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForEasyframeEzxExporterLicense()
        {
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "B5A8111665B141D3950633F2EEC085AF", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSpidaSsfExporterLicense()
        {
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "11EC43A63AFC4B47844A9384AA8D0F88", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForIn4HornetSawLicense()
        {
            CheckForIn4HornetSawLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "0DAB811EFB3E4A04A03E8402E8BC0EB2", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForMitekEhxExporterLicense()
        {
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "A10AC9FE8B6A447E99C62CC867603DF1", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForPostBeamFramingLicense()
        {
            CheckForPostBeamFramingLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "25FD5FBFF3ED4EE284B968F24D0A101A", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForCutOpeningFreeLicense()
        {
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "8C80D2A325674BDE9D8A0E58F5F18E84", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForFloorMLicense()
        {
            CheckForFloorMLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "BDE34AC8EB144F5D8DA2EFE520D92593", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForFloorCLicense()
        {
            CheckForFloorCLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "2CD6859381D9423EA120018E75AB606B", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForFloorLtLicense()
        {
            CheckForFloorLtLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "31AF52B847C7450593C325DF4A73F190", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForFloorSipLicense()
        {
            CheckForFloorSipLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "2DF7FF36104E49E98F8CBACB674AD7DD", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForRoofMLicense()
        {
            CheckForRoofMLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "E981ECA38C6342F7BD5955397E45E6E1", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForRoofMSandwichPanelsLicense()
        {
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "EEDED8F20571476CB513E8F4597E5A4A", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForRoofSipLicense()
        {
            CheckForRoofSipLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "6CFFF3121C75442AB7E20526068297BC", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartBrowserFreeLicense()
        {
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "19CBD59545284651BA642820D0510173", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartBrowserPowerLicense()
        {
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "CC1183489BBE4FC98DA2DF34CAE1D119", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartBrowserProLicense()
        {
            CheckForSmartBrowserProLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "0EBD16C146A74A57A5AEA20057D30BC1", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartBrowserSimpleLicense()
        {
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "BE52C3E00F2A47D7B8C0AF34E07F3A8F", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForLibraryManagerLicense()
        {
            CheckForLibraryManagerLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "02992F44873D4C62B3710FC2D60EB01B", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForMepHangersNewLicense()
        {
            CheckForMepHangersNewLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "1DF978D5E8084ED98C93B280FE3D94FE", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        public static void CheckForSmartviewsSipLicense()
        {
            CheckForSmartviewsSipLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "9DA3D695F5CE494DAF9AAFEE4CEFE6DA", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForWallMLicense()
        {
            CheckForWallMLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "AD8EB5E6812E4AD8976DAEF0EC48F999", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForWallLtLicense()
        {
            CheckForWallLtLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "F7FAE1AA01434E2F8279D85BA69E067C", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForWallMRockzeroLicense()
        {
            CheckForWallMRockzeroLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "05D82AB635154B0394DED34AF0F1063C", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForWallMSandwichPanelsLicense()
        {
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "9CF4A70B5EBA49D2A3683A5248B00759", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForWallSipLicense()
        {
            CheckForWallSipLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "9BE031D3372642258A6BBB7990056047", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForWallOakLicense()
        {
            CheckForWallOakLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "63A00CEFA441418B8C88072233C35C4B", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForWallMCurtainWallsLicense()
        {
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "2C401662CAEE4E9996550A13637DDECD", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForWallMVentilatedLicense()
        {
            CheckForWallMVentilatedLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "838CF0BA279340E6A5FFC1E8D0D5F30E", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForTrussRtLicense()
        {
            CheckForTrussRtLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "E5255824A69040C28E6998CD55DCAFD3", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForTrussMLicense()
        {
            CheckForTrussMLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "8538184E58694A3DA5561C934FE192CA", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForTrussLtLicense()
        {
            CheckForTrussLtLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "F0542469F4964C4A8A18FFA9B0179724", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForRafterLicense()
        {
            CheckForRafterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "C716AC1992574B399DBD0C330B9EE3BE", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForRafterMLicense()
        {
            CheckForRafterMLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "0BDCAB76503B41AAA47FDAD9DDAB7571", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForSmartCodeLicense()
        {
            CheckForSmartCodeLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "48B7A3D159874F5EB3A0532291DA5BAA", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForSmartCoordinatesLicense()
        {
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "EB9AE6E4F75046038DC7625F12D51FF5", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForSmartFilterLicense()
        {
            CheckForSmartFilterLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "A9B2DA0EA420499384F11595AE3782DD", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        
        
        public static void CheckForSmartReviewLicense()
        {
            CheckForSmartReviewLicenseWithoutProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            var parameters = new Object[] {
            };
            
            ExecutionServices.ExecuteMethod(null, "3334FE0BBD954A0BBC3CA145189B8EA4", "3F5A93325B0AC90DC2E574A65132939F", parameters, null, null);
        }

        public static void LaunchProtectedTool(Action startMethod)
        {
            try
            {
                if(startMethod == null) return;
                VerifyStores();
                startMethod();
            }
            catch (NotLicensedException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Warning, true, false);
            }
            catch (LicenseProxyException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Warning, true, false);
            }
            catch (Exception error)
            {
                ExceptionHandler.Show(error);
            }
        }
        
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {
                if(startMethod == null) return false;
                VerifyStores();
                startMethod();
                return true;
            }
            catch (NotLicensedException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Warning, true, false);
            }
            catch (LicenseProxyException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Warning, true, false);
            }
            catch (Exception error)
            {
                ExceptionHandler.Show(error);
            }
            return false;
        }
        
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                if (checkLicence == null)
                {
                    return false;
                }

                VerifyStores();
                checkLicence();
                return true;
            }
            catch (NotLicensedException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Warning, true, false);
            }
            catch (LicenseProxyException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Warning, true, false);
            }

            return false;
        }
        
        private static void VerifyStores()
        {
            try
            {
                // part 1: try init
                SpAgent.Configuration.VerifyStoresInitialized();
                
                // part 2: try to acquire one
                SpAgent.Distributed.Acquire(_ => new string[] { });
            }
            catch
            {
                // ignore
            }
        }
        
        private class LicenseProxyException : Exception
        {
            public LicenseProxyException()
            {
            }
        }

        private static void CheckForLicenseWithProxy(string featureName)
        {
        }
    }
}
