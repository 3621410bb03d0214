/*
 * Exposes a static flag saying whether the current unit has a loop, worked out from the
 * calibration serial number and the web service connection state. Reading it returns the last
 * stored result, and only an assignment, whatever its value, recomputes it.
 */
using System;
using System.Security;
using System.Collections.Generic;



using CALVERENCommon.WebServiceInterface;

namespace ValtaVan.CALVERENThread
{
    public static class Condition
    {
        static private bool bHasLoop;
        static public bool BHasLoop
        {
            get
            {
                return bHasLoop;
            }
            set
            {
                // The assigned value is ignored and DetermineHasLoop's result is stored instead.
                bHasLoop = DetermineHasLoop();
            }
        }

        static private bool DetermineHasLoop()
        {
            Dictionary<string, string> hasLoopPalletList = 
                new Dictionary<string, string>();
            hasLoopPalletList.Add("034013", "151013");
            hasLoopPalletList.Add("096005", "321011");
            hasLoopPalletList.Add("101011", "321011");
            hasLoopPalletList.Add("114012", "050713");
            hasLoopPalletList.Add("150013", "151013");
            hasLoopPalletList.Add("302009", "321011");
            hasLoopPalletList.Add("303010", "320011");

            string serialNumber = 
                ValtaVan.CALVERENData.CalibrationData.Instance.
                    UnitValidationData.FlashCalibrationData.SerialNumber;

            string palletNumber = string.Empty;

            // The pallet number is the text before the first dash, and with no dash it stays
            // empty.
            int ind = serialNumber.IndexOf('-');
            if (ind != -1)
            {
                palletNumber = serialNumber.Substring(0, ind);
            }

            // With any connection state but None, the result is whether the pallet number is a
            // key, so serial 034013-... gives true. With None, the result is always true.
            if (WebServiceInterface.WebServiceConnected !=
                WebServiceInterface.WebServiceConnectedEnum.None)
            {
                return hasLoopPalletList.ContainsKey(palletNumber);
            }
            else
            {
                return true;
            }         
        }
    }
}
