/*
 * Holds one Revit element's id, insertion point and host, optionally with facing and hand
 * orientation vectors and a rotation value, all settable after construction.
 */
using Autodesk.Revit.DB;

namespace RalmeVo.Revit.Extentions.Forms;

public class SelectedElementsInfo
{
    private ElementId _id;
    private XYZ _insertionPoint;
    /// <summary>
    /// The host passed to either constructor is stored as given, with no null check.
    /// </summary>
    private Element _host;
    private XYZ _facingOrientation;
    private XYZ _handOrientation;
    private double _rotation;

    public XYZ HandOrientation
    {
        get => _handOrientation;
        set => _handOrientation = value;
    }

    public XYZ FacingOrientation
    {
        get => _facingOrientation;
        set => _facingOrientation = value;
    }

    public double Rotation
    {
        get => _rotation;
        set => _rotation = value;
    }

    public Element Host
    {
        get => _host;
        set => _host = value;
    }

    /// <summary>
    /// Use this form when orientation is not needed; facing and hand orientation stay null and
    /// Rotation stays 0, so callers must check before using them.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }

    /// <summary>
    /// Facing comes before rotation in the parameter order, while handOrientation is last.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation,
        XYZ handOrientation)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
        _facingOrientation = facing;
        _rotation = rotation;
        _handOrientation = handOrientation;
    }

    public XYZ InsertionPoint
    {
        get => _insertionPoint;
        set => _insertionPoint = value;
    }

    public ElementId Id
    {
        get => _id;
        set => _id = value;
    }
}
