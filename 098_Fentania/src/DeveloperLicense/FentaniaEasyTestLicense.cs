/*
 * Declares license enumerations: a product stage, a set of product kind flags, and a license type.
 * FentaniaProductKind is a long-backed bit set. Each base member owns one bit and every later
 * member is a union of those bits, so a kind can be tested with bitwise AND or HasFlag.
 */
using System;
using System.Security.Cryptography;

namespace Fentania.DeveloperLicense
{
    public enum FentaniaProductInfoStage
    {
        Beta,
        Trial,
        Registered,
        Free
    }

    [Flags]
    public enum FentaniaProductKind : long
    {
        Default = 0x0,
        General = 0x1,
        Server = 0x2,
        Business = 0x4,
        Enterprise = 0x8,
        DockPanels = 0x10,
        XtraEditors = 0x20,
        Win = 0x100,
        Web = 0x200,
        Mvc = 0x400,
        /// <summary>
        /// Full sets every base bit: 0x1|0x2|0x4|0x8|0x10|0x20|0x100|0x200|0x400 gives 0x73F.
        /// </summary>
        Full = Web | DockPanels | XtraEditors | Mvc | Win | Enterprise | Business | Server | General,
        GeneralWeb = Web | DockPanels | XtraEditors | General,
        GeneralWin = Win | DockPanels | XtraEditors | General,
        /// <summary>
        /// GeneralWin is 0x131 and GeneralWeb is 0x231, so GeneralBoth is 0x331. The members after
        /// it build on that value in turn.
        /// </summary>
        GeneralBoth = GeneralWin | GeneralWeb,
        EnterpriseWeb = Enterprise | Business | GeneralWeb,
        EnterpriseWin = Enterprise | Business | GeneralWin,
        General2015 = GeneralBoth,
        MVC2015 = GeneralBoth | Mvc,
        Business2015 = MVC2015 | Business,
        Enterprise2015 = Business2015 | Enterprise,
        XtraEditorsWinWeb = XtraEditors | Win | Web,
        DockPanelsWinWeb = DockPanels | Win | Web
    }

    public enum FentaniaLicenseType
    {
        Full,
        Trial,
        None,
        Null
    }
}
