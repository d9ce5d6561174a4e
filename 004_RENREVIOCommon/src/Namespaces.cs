// Namespaces the files of this assembly name in using directives while none of the types they use
// lives there (the types came from other libraries of the suite or from later versions); declared
// here so those directives resolve.
namespace LANNOLOR.CalenCE { }
namespace LANNOLOR.Controls { }
namespace LANNOLOR.DB4CLR.Conv { }
namespace LANNOLOR.DB4CLR.DB4Field { }
namespace LANNOLOR.DB4CLR.DB4Types { }
namespace LANNOLOR.DB4CLR.Utility { }
namespace LANNOLOR.DPWin.Common.BaseObjects { }
namespace LANNOLOR.Dhp.Cmn.Data { }
namespace LANNOLOR.Dhp.DrugTrack.Tools { }
namespace LANNOLOR.Generic { }
namespace RENREVIO.LIB4 { }
namespace RENREVIO.Tables { }
namespace RENREVIO.Common.Classes { }
namespace RENREVIO.Common.CowMine { }
namespace RENREVIO.Common.Reports { }
namespace RENREVIO.Common.ReproDll { }
namespace RENREVIO.Common.Dpw.DrugTrack.Drug { }
namespace RENREVIO.Common.Dpw.MC.DB4Recs { }
namespace RENREVIO.Common.Dpw.PQA.Hlpr { }
namespace Common.Dpw.DB4.Recs { }
