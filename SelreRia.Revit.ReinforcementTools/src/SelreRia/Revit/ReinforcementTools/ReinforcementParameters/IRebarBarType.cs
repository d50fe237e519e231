/*
 * Contract for objects that hold an owner, a chosen rebar bar type display model and a settable
 * reset flag.
 */
using SelreRia.Common.Model;
using SelreRia.Revit.ReinforcementTools.Enums;

namespace SelreRia.Revit.ReinforcementTools.ReinforcementParameters;
public interface IRebarBarType
{
    OwnerProperty Owner { set; get; }
    DisplayModel RebarBarType { set; get; }

    bool IsRebarReset { set; get; }
}
