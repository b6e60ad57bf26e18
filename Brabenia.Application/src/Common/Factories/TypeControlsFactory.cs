/*
 * Builds the list of display controls for a screen from a type's active attribute definitions and
 * the stored values of one node. The constructor loads the node with its attributes and filters
 * and orders the definitions. Build then turns each visible definition into a control through a
 * data-type switch. Every control passes through one common builder that fills in the value, key,
 * lookup behaviour and display. Two synthetic controls for the node's id and name go in front of
 * the attribute controls.
 */
using System.Linq;
using static Brabenia.Domain.Common.ActionInfoInstructions;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;

namespace Brabenia.Application.Common.Factories;

/// <summary>
/// Utilitario para fabricar controles a partir de metadatos de pantalla
/// </summary>
public class TypeControlsFactory
{
    private readonly MType _type;
    private readonly MDisplay? _display;
    /// <summary>
    /// Holds only active definitions (Active == 1), in Sequence order. The query is deferred, so it
    /// runs again each time it is enumerated.
    /// </summary>
    private readonly IEnumerable<MTypesAttributeDefinition> _attributes;
    private readonly INodeRepository _nodeRepository;
    private readonly int _nid;
    private const int _coSequenceStep = 10;

    private const string _ATK_ATTRDISPLAY_TEXT = "ATTRDISPLAY_TEXT";
    private const string _AIK_TEXT_DEFAULT = "TEXT_DEFAULT";
    /// <summary>
    /// Loaded once in the constructor with its attributes included, so that BuildControl can read
    /// each attribute's value from it.
    /// </summary>
    private readonly MNode _node;


    /// <summary>
    /// Takes the display from the method, so a null method throws NullReferenceException before the
    /// other constructor runs.
    /// </summary>
    public TypeControlsFactory(MType type, MMethod method, INodeRepository nodeRepository, int nid)
        : this(type, method.Display, nodeRepository, nid)
    {
    }

    public TypeControlsFactory(MType type, MDisplay display, INodeRepository nodeRepository, int nid)
    {
        _nodeRepository = nodeRepository;
        _nid = nid;
        _type = type ?? throw new ArgumentNullException("type");
        _display = display;
        _attributes = _type.TypesAttributeDefinitions
            .Where(tad => tad.Active == 1)
            .OrderBy(tad => tad.Sequence);
        // Waits on the repository call. When no node exists for the id, construction fails with an
        // ArgumentNullException naming nid.
        _node = _nodeRepository.GetNodeByIdAsync(_nid, includeAttributes: true).Result ?? throw new ArgumentNullException("nid", $"The node is null. Can't load valid node with ID: {nid}");

    }

    public List<MDisplayControl> Build()
    {
        // With no active attributes the result is empty, so the node id and name controls are not
        // added either.
        if (!_attributes.HasElements()) return new List<MDisplayControl>();
        var result = BuildTypeControls().ToList();
        // Both inserts go to index 0, so the later one ends up first. The result is the node id
        // control (sequence 10), then node name (20), then the attribute controls from 100 upward.
        InsertNodeName(result);
        InsertNodeOid(result);

        return result;
    }

    private void InsertNodeOid(List<MDisplayControl> result)
    {
        // A synthetic definition built in memory. BuildControl still looks up NODE_ID as a lookup
        // list and as a node attribute, and the value it reads is then replaced by the node's Oid.
        var nodeIdAttributeDefinition = new MAttributeDefinition()
        {
            Oid = -1,
            Key = "NODE_ID",
            Name = "Node ID",
            DataTypeKey = "INTEGER"
        };

        var nodeIdControl = BuildControl(nodeIdAttributeDefinition, ControlStyle.Numeric, _AIK_TEXT_DEFAULT, _ATK_ATTRDISPLAY_TEXT, _coSequenceStep);
        nodeIdControl.Value = _node.Oid.ToString();
        result.Insert(0, nodeIdControl);
    }

    private void InsertNodeName(List<MDisplayControl> result)
    {
        var nodeNameAttributeDefinition = new MAttributeDefinition()
        {
            Oid = -2,
            Key = "NODE_NAME",
            Name = "Node name",
            DataTypeKey = "TEXT"
        };

        var nodeNameControl = BuildControl(nodeNameAttributeDefinition, ControlStyle.Text, _AIK_TEXT_DEFAULT, _ATK_ATTRDISPLAY_TEXT, 20);
        nodeNameControl.Value = this._node.Name;

        result.Insert(0, nodeNameControl);
    }

    private IEnumerable<MDisplayControl> BuildTypeControls(bool omitCipheredAttributes = true)
    {
        // Attribute controls start at 100 and step by 10. Skipped attributes use no number, so
        // definitions A, PASSWORD_HASH and B give sequences 100 and 110.
        int sequence = 100;
        foreach (MTypesAttributeDefinition tad in _attributes)
        {
            // validar si es criptografiado
            var ad = tad.AttributeDefinition;
            // Encrypted attributes, and keys containing PASSWORD in any case, are skipped only
            // while omitCipheredAttributes is true. A key exactly equal to KEYWORDS
            // (case-sensitive) is always skipped.
            if ((omitCipheredAttributes && (tad.Encrypted > 0 || ad.Key.Contains("PASSWORD", StringComparison.InvariantCultureIgnoreCase)))
                || ad.Key == "KEYWORDS") continue;
            
            var control = BuildControl(tad, sequence);
            if (control != null) yield return control;
            sequence += _coSequenceStep;
        }
    }

    private MDisplayControl BuildControl(MTypesAttributeDefinition tad, int sequence)
    {
        MAttributeDefinition ad = tad.AttributeDefinition;
        
        MDisplayControl mDcd = new MDisplayControl();

        // The key is upper-cased first, so matching ignores case. Any type not listed, such as
        // TEXT, falls to a text control, and a null DataTypeKey throws NullReferenceException.
        switch (ad.DataTypeKey.ToUpperInvariant())
        {
            case "BOOLEAN":
                mDcd = BuildBooleanControl(ad, sequence);
                break;
            case "LARGETEXT":
                mDcd = BuildLargeTextControl(ad, sequence);
                break;
            case "FILE":
                mDcd = BuildFileControl(ad, sequence);
                break;
            case "NUMERIC":
                mDcd = BuildNumericControl(ad, sequence);
                break;
            case "INTEGER":
                mDcd = BuildIntegerControl(ad, sequence);
                break;
            default:
                mDcd = BuildTextControl(ad, sequence);
                break;
        }
        return mDcd;
    }
    

    /// <summary>
    /// Each typed helper only picks the action type key, action info key and control style. All
    /// other work happens in the common BuildControl overload.
    /// </summary>
    private MDisplayControl BuildIntegerControl(MAttributeDefinition ad, int sequence, string? xPath = null, bool mandatory = false)
    {
        var actionTypeKey = _ATK_ATTRDISPLAY_TEXT;
        var actionInfoKey = _AIK_TEXT_DEFAULT;
        var dataType = ControlStyle.Integer;

        return BuildControl(ad, dataType, actionInfoKey, actionTypeKey, sequence, xPath, mandatory);
    }

    private MDisplayControl BuildNumericControl(MAttributeDefinition ad, int sequence, string? xPath = null, bool mandatory = false)
    {
        var actionTypeKey = _ATK_ATTRDISPLAY_TEXT;
        var actionInfoKey = _AIK_TEXT_DEFAULT;
        var dataType = ControlStyle.Numeric;

        return BuildControl(ad, dataType, actionInfoKey, actionTypeKey, sequence, xPath, mandatory);
    }

    private MDisplayControl BuildFileControl(MAttributeDefinition ad, int sequence, string? xPath = null, bool mandatory = false)
    {
        var actionTypeKey = _ATK_ATTRDISPLAY_TEXT;
        var actionInfoKey = "FILEUPLOAD_DEFAULT";
        var dataType = ControlStyle.File;

        return BuildControl(ad, dataType, actionInfoKey, actionTypeKey, sequence, xPath, mandatory);
    }

    private MDisplayControl BuildLargeTextControl(MAttributeDefinition ad, int sequence, string? xPath = null, bool mandatory = false)
    {
        var actionTypeKey = _ATK_ATTRDISPLAY_TEXT;
        var actionInfoKey = "TEXTAREA_DEFAULT";
        var dataType = ControlStyle.TextArea;

        return BuildControl(ad, dataType, actionInfoKey, actionTypeKey, sequence, xPath, mandatory);
    }

    private MDisplayControl BuildBooleanControl(MAttributeDefinition ad, int sequence, string? xPath = null, bool mandatory = false)
    {
        var actionTypeKey = _ATK_ATTRDISPLAY_TEXT;
        var actionInfoKey = "CHECKBOX_DEFAULT";
        var dataType = ControlStyle.Checkbox;

        return BuildControl(ad, dataType, actionInfoKey, actionTypeKey, sequence, xPath, mandatory);
    }

    private MDisplayControl BuildTextControl(MAttributeDefinition ad, int sequence, string? xPath = null, bool mandatory = false)
    {
        var actionTypeKey = _ATK_ATTRDISPLAY_TEXT;
        var actionInfoKey = _AIK_TEXT_DEFAULT;
        var dataType = ControlStyle.Text;

        return BuildControl(ad, dataType, actionInfoKey, actionTypeKey, sequence, xPath, mandatory);
    }

    private MDisplayControl BuildSelectControl(MAttributeDefinition ad, int sequence, string? xPath = null, bool mandatory = false)
    {
        var actionTypeKey = "ATTRDISPLAY_LISTLOOKUP";
        var actionInfoKey = "LOOKUP_AUTO";
        var dataType = ControlStyle.Select;

        return BuildControl(ad, dataType, actionInfoKey, actionTypeKey, sequence, xPath, mandatory);
    }

    private MDisplayControl BuildControl(MAttributeDefinition ad, ControlStyle controlType,
        string actionInfoKey, string actionTypeKey, int sequence = 0, string? xPath = null, bool mandatory = false)
    {
        // The control Oid is random, from 1000 to 9998 because Next excludes its upper bound, so
        // it changes between builds.
        Random random = new Random();
        var oid = random.Next(1000, 9999);

        // A positive id from the LOOKUP_LIST search for this attribute key turns the control into
        // a list lookup. Both action keys are replaced, and because actionInfoKey becomes
        // LOOKUP_AUTO, the Type below becomes Select whatever style was requested.
        var listValuesTypeID = _nodeRepository.FindByTypeSmartAsync("LOOKUP_LIST", ad.Key).Result;
        var value = _node.GetAttributeValue(ad.Key);
        bool isLookup = listValuesTypeID > 0;
        if (isLookup)
        {
            actionInfoKey = "LOOKUP_AUTO";
            actionTypeKey = "ATTRDISPLAY_LISTLOOKUP";
        }
        
        var _xPath = xPath ?? this._type.Key;
        // The control key is derived from the attribute key through the name-style and
        // standard-key extensions, with spaces removed between the two steps.
        var autoName = ad.Key.GetNameStyle().Replace(" ", "");
        autoName = autoName.GetStandardKeyFrom();

        var dcd = new MDisplayControl()
        {
            Oid = oid,
            Name = ad.Name,
            Key = autoName,
            Sequence = sequence,
            AttributeDefinition = ad,
            AttributeDefinitionOid = ad.Oid,
            Type = actionInfoKey == "LOOKUP_AUTO" ? ControlStyle.Select : controlType,
            ActionTypeKey = actionTypeKey,
            XPath = _xPath,
            DisplayKey = _display.Key,
            Mandatory = mandatory ? 1 : 0,
            ActionInfoKey = actionInfoKey,
            Display = _display,
            Value = value
        };

        return dcd;
    }
}
