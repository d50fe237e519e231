/*
 * Rolls back a Revit transaction during failure preprocessing when any failure message has three
 * or more attempted resolution types or is the CannotMakeTypeCB family failure; otherwise returns
 * Continue.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace SelreRia.Revit.Extentions.Forms;
public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
	public FailureProcessingResult PreprocessFailures(
	  FailuresAccessor failuresAccessor)
	{
		IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
		foreach (FailureMessageAccessor accessor in failureMessages)
		{
		    // The first matching message returns at once, so any later messages are not checked.
		    if (failuresAccessor.GetAttemptedResolutionTypes(accessor).Count >= 3)
		    {
		        TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
		        return FailureProcessingResult.ProceedWithRollBack;
		    }

		    // Unlike the attempt limit above, this rollback shows no dialog.
		    if (accessor.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
		        return FailureProcessingResult.ProceedWithRollBack;
		}
		return FailureProcessingResult.Continue;
	}
}
