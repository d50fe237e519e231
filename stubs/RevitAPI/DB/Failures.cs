// Stand-in for Revit's failure handling: the host hands a preprocessor the failures of a transaction
// through a FailuresAccessor.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        FixElements
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a?.Guid == b?.Guid;
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(new Guid("5d0b3c1e-8f4a-4c2e-9a61-2f7e0b9d4c13"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        /// <summary>
        /// Not part of Revit's API: the host's side, a failure and the resolutions already tried on it.
        /// </summary>
        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _failureDefinitionId = failureDefinitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _failureMessages;

        /// <summary>
        /// Not part of Revit's API: the host's side, the failures that a transaction raised.
        /// </summary>
        public FailuresAccessor(IList<FailureMessageAccessor> failureMessages)
        {
            _failureMessages = failureMessages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _failureMessages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failureMessage) =>
            failureMessage.AttemptedResolutionTypes;
    }
}
