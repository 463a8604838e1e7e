// Stand-in for Revit's API (namespace Autodesk.Revit.DB). Revit is the CAD host that loads the
// add-in; it is not rebuilt here. These are only the types and members that the add-in's code
// calls, written from those callers, so that the add-in's own code can run.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
    }

    public class Plane
    {
    }

    public class Curve
    {
    }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString();
    }

    public class Element
    {
        private static int _lastId;

        public Element()
        {
            Id = new ElementId(++_lastId);
        }

        public ElementId Id { get; }
    }

    public class FamilySymbol : Element
    {
    }

    public class Dimension : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack,
        ProceedWithCommit,
        WaitForUserInput
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        SetValue
    }

    /// <summary>
    /// Identifies a kind of failure; two ids are equal when their Guids are.
    /// </summary>
    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public static bool operator ==(FailureDefinitionId left, FailureDefinitionId right) => Equals(left, right);

        public static bool operator !=(FailureDefinitionId left, FailureDefinitionId right) => !Equals(left, right);

        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;

        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(Guid.NewGuid());
        }
    }

    /// <summary>
    /// One failure posted during a transaction, with the resolutions already tried on it.
    /// </summary>
    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        public FailureMessageAccessor(FailureDefinitionId definitionId, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _definitionId = definitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
    }

    /// <summary>
    /// The failures of one transaction, as Revit hands them to a failures preprocessor.
    /// </summary>
    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _failureMessages;

        public FailuresAccessor(IEnumerable<FailureMessageAccessor> failureMessages)
        {
            _failureMessages = new List<FailureMessageAccessor>(failureMessages);
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _failureMessages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failureMessage) => failureMessage.AttemptedResolutionTypes;
    }
}
