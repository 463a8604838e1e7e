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

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;

        public override int GetHashCode() => IntegerValue;

        public override string ToString() => IntegerValue.ToString();
    }

    public enum BuiltInCategory
    {
        OST_Walls = -2000011,
        OST_Doors = -2000023,
        OST_StructuralFraming = -2001320,
        OST_StructConnections = -2001330
    }

    public class Category
    {
        public Category(BuiltInCategory builtInCategory)
        {
            Id = new ElementId((int)builtInCategory);
        }

        public ElementId Id { get; }
    }

    /// <summary>
    /// An element gets its id when it is added to a document.
    /// </summary>
    public class Element
    {
        public ElementId Id { get; internal set; }

        public Category Category { get; set; }
    }

    public class Wall : Element
    {
        public Wall()
        {
            Category = new Category(BuiltInCategory.OST_Walls);
        }
    }

    /// <summary>
    /// Holds its elements by id, and the names of the committed transactions: its undo list.
    /// </summary>
    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();

        public List<string> UndoList { get; } = new List<string>();

        public ElementId Add(Element element)
        {
            element.Id = new ElementId(_elements.Count + 1);
            _elements.Add(element.Id, element);
            return element.Id;
        }

        public Element GetElement(ElementId id) => _elements.TryGetValue(id, out var element) ? element : null;
    }

    /// <summary>
    /// Changes to a document are made inside a transaction; a committed one joins the undo list
    /// under its name, a rolled back one leaves no trace.
    /// </summary>
    public class Transaction
    {
        private readonly Document _document;
        private readonly string _name;

        public Transaction(Document document, string name)
        {
            _document = document;
            _name = name;
        }

        public void Start()
        {
        }

        public void Commit() => _document.UndoList.Add(_name);

        public void RollBack()
        {
        }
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

    /// <summary>
    /// The elements Revit hands to a command; the commands here do not read it.
    /// </summary>
    public class ElementSet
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
