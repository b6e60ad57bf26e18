-- The mv_ views the jobs read, over the ss_ tables. A new database gets them after its tables.
CREATE VIEW mv_nodes AS
SELECT n.Oid, n.SmartKey AS "Key", n.Name,
       CASE WHEN n.Active = 1 AND t.Active = 1 AND COALESCE(c.Active, 1) = 1 THEN 1 ELSE 0 END AS ActiveFull,
       COALESCE(c.Active, 1) AS ActiveClass, t.Active AS ActiveType, n.Active AS ActiveNode, n.Acid,
       n.CreatedUtc AS Created, n.ModifiedUtc AS Modified,
       t.ClassOid, c."Key" AS ClassKey, c.Name AS ClassName,
       t.Oid AS TypeOid, t."Key" AS TypeKey, t.Name AS TypeName, t.DisplayKey AS TypeDisplayKey,
       COALESCE(t.Sequence, 0) AS TypeSequence, t.IconLarge AS IconSrc, t.IconSmall AS TreeIconSrc, t.HRef AS Href,
       COALESCE(t.WorkUnit, c.WorkUnit, 0) AS WorkUnit, COALESCE(t.Searchable, c.Searchable, 0) AS Searchable,
       COALESCE(t.SearchTarget, c.SearchTarget, 0) AS SearchTarget,
       n.AuthorOid, au.SmartKey AS AuthorKey, au.Name AS AuthorName,
       n.EditorOid, ed.SmartKey AS EditorKey, ed.Name AS EditorName
FROM ss_nodes n
JOIN ss_types t ON t.Oid = n.TypeOid
LEFT JOIN ss_classes c ON c.Oid = t.ClassOid
LEFT JOIN ss_nodes au ON au.Oid = n.AuthorOid
LEFT JOIN ss_nodes ed ON ed.Oid = n.EditorOid;

CREATE VIEW mv_nestings_children AS
SELECT s.ParentNodeOid AS ParentOid,
       CASE WHEN s.Active = 1 AND m.ActiveFull = 1 THEN 1 ELSE 0 END AS NesChildFullActive,
       s.Oid AS NesOid, s.Active AS NesActive, s.CreatedUtc AS NesCreated, s.ModifiedUtc AS NesModified,
       s.AuthorOid AS NesAuthorOid, sa.Name AS NesAuthorName, s.EditorOid AS NesEditorOid, se.Name AS NesEditorName,
       COALESCE(d.Oid, 0) AS NedOid, COALESCE(d.MaxInstances, 0) AS NedMaxInstances, COALESCE(d.NumSpawn, 0) AS NedNumSpawn,
       COALESCE(d.Sequence, 0) AS NedSequence, COALESCE(d."Primary", 0) AS NedPrimary, COALESCE(d.Container, 0) AS NedContainer,
       d.DisplayName AS NedDisplayName, COALESCE(d.Active, 1) AS NedActive,
       m.Oid AS ChildOid, m."Key" AS ChildKey, m.Name AS ChildName, m.ActiveNode AS ChildActive, m.Acid AS ChildAcOid,
       m.Created AS ChildCreationInfoCreated, m.Modified AS ChildCreationInfoModified,
       m.AuthorOid AS ChildCreationInfoAuthorOid, m.AuthorKey AS ChildCreationInfoAuthorKey, m.AuthorName AS ChildCreationInfoAuthorName,
       m.EditorOid AS ChildCreationInfoEditorOid, m.EditorKey AS ChildCreationInfoEditorKey, m.EditorName AS ChildCreationInfoEditorName,
       m.TypeOid AS ChildTypeOid, m.TypeKey AS ChildTypeKey, m.TypeName AS ChildTypeName, m.TypeSequence AS ChildTypeSequence,
       m.ClassOid AS ChildClassOid, m.ClassKey AS ChildClassKey, m.ClassName AS ChildClassName,
       m.IconSrc AS ChildIconSrc, m.TreeIconSrc AS ChildTreeIconSrc, m.Href AS ChildHref, m.WorkUnit AS ChildWorkUnit,
       m.Searchable AS ChildSearchable, m.SearchTarget AS ChildSearchTarget
FROM ss_nestings s
JOIN mv_nodes m ON m.Oid = s.ChildNodeOid
LEFT JOIN ss_nesting_definitions d ON d.Oid = s.NestingDefinitionOid
LEFT JOIN ss_nodes sa ON sa.Oid = s.AuthorOid
LEFT JOIN ss_nodes se ON se.Oid = s.EditorOid;

-- Every stored value of a node (current and past), then the definitions of its type that hold no
-- value yet. ActiveFull is 1 for the current values and for the empty definitions.
CREATE VIEW mv_attributes_definitions_values AS
SELECT ad.Oid AS AdOid,
       CASE WHEN n.Active = 1 AND ad.Active = 1 AND COALESCE(tad.Active, 1) = 1 AND a.Active = 1 THEN 1 ELSE 0 END AS ActiveFull,
       ad.Active AS AdActive, ad.OnNode AS AdOnNode, ad.Searchable AS AdSearchable, ad.Sequence AS AdSequence,
       COALESCE(tad.Oid, 0) AS TadOid, COALESCE(tad.DisplayName, ad.Name) AS TadDisplayName, tad.Encrypted AS TadEncrypted,
       tad.DefaultValue AS TadDefaultValue, COALESCE(tad.Active, 1) AS TadActive, COALESCE(tad.Sequence, ad.Sequence) AS TadSequence,
       n.Active, ad."Key", ad.Name, ad.DataTypeKey AS DataType,
       a.Oid AS ValueOid, a.Active AS ValueActive, a.Encrypted AS ValueEncrypted,
       CASE WHEN ad.DataTypeKey IN ('LARGETEXT', 'FILE', 'HTML', 'XML', 'CUSTOMCODE') THEN a.TxtValue ELSE a.Value END AS ValueContent,
       a.CreatedUtc AS ValueCreationInfoCreated, a.ModifiedUtc AS ValueCreationInfoModified,
       a.AuthorOid AS ValueCreationInfoAuthorOid, au.SmartKey AS ValueCreationInfoAuthorKey, au.Name AS ValueCreationInfoAuthorName,
       a.EditorOid AS ValueCreationInfoEditorOid, ed.SmartKey AS ValueCreationInfoEditorKey, ed.Name AS ValueCreationInfoEditorName,
       n.Oid AS NodeOid, t."Key" AS TypeKey, c."Key" AS ClassKey
FROM ss_attributes a
JOIN ss_nodes n ON n.Oid = a.NodeOid
JOIN ss_types t ON t.Oid = n.TypeOid
LEFT JOIN ss_classes c ON c.Oid = t.ClassOid
JOIN ss_attribute_definitions ad ON ad.Oid = a.DefinitionOid
LEFT JOIN ss_types_attribute_definitions tad ON tad.TypeOid = n.TypeOid AND tad.AttributeDefinitionOid = ad.Oid
LEFT JOIN ss_nodes au ON au.Oid = a.AuthorOid
LEFT JOIN ss_nodes ed ON ed.Oid = a.EditorOid
UNION ALL
SELECT ad.Oid,
       CASE WHEN n.Active = 1 AND ad.Active = 1 AND tad.Active = 1 THEN 1 ELSE 0 END,
       ad.Active, ad.OnNode, ad.Searchable, ad.Sequence,
       tad.Oid, COALESCE(tad.DisplayName, ad.Name), tad.Encrypted, tad.DefaultValue, tad.Active, tad.Sequence,
       n.Active, ad."Key", ad.Name, ad.DataTypeKey,
       NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
       n.Oid, t."Key", c."Key"
FROM ss_nodes n
JOIN ss_types t ON t.Oid = n.TypeOid
LEFT JOIN ss_classes c ON c.Oid = t.ClassOid
JOIN ss_types_attribute_definitions tad ON tad.TypeOid = n.TypeOid
JOIN ss_attribute_definitions ad ON ad.Oid = tad.AttributeDefinitionOid
WHERE NOT EXISTS (SELECT 1 FROM ss_attributes x WHERE x.NodeOid = n.Oid AND x.DefinitionOid = ad.Oid);

-- A node with each of its current attribute values; a node without values gives one row.
CREATE VIEW mv_nodes_attributes AS
SELECT m.ActiveFull, m.ActiveNode, ad.Active AS ActiveAttribute, a.Active AS ActiveValue,
       m.Oid, m."Key", m.Name, m.ClassOid, m.ClassKey, m.ClassName, m.TypeOid, m.TypeKey, m.TypeName, m.TypeSequence,
       m.Acid AS AccessControlOid, m.Created, m.Modified, m.AuthorOid, m.EditorOid, m.IconSrc, m.TreeIconSrc, m.Href,
       m.WorkUnit, m.Searchable, m.SearchTarget,
       ad.Oid AS AdOid, ad.OnNode AS AdOnNode, ad.Searchable AS AdSearchable, ad.Sequence AS AdSequence,
       tad.Oid AS TadOid, tad.DisplayName AS TadDisplayName, tad.Encrypted AS TadEncrypted, tad.DefaultValue AS TadDefaultValue,
       tad.Sequence AS TadSequence, ad."Key" AS AttributeKey, ad.Name AS AttributeName, ad.DataTypeKey AS AttributeDataType,
       a.Oid AS AttributeValueOid, a.Encrypted AS AttributeValueEncrypted,
       CASE WHEN ad.DataTypeKey IN ('LARGETEXT', 'FILE', 'HTML', 'XML', 'CUSTOMCODE') THEN a.TxtValue ELSE a.Value END AS AttributeValueContent,
       a.CreatedUtc AS AttributeValueCreated, a.ModifiedUtc AS AttributeValueModified,
       a.AuthorOid AS AttributeValueAuthorOid, au.SmartKey AS AttributeValueAuthorKey, au.Name AS AttributeValueAuthorName,
       a.EditorOid AS AttributeValueEditorOid, ed.SmartKey AS AttributeValueEditorKey, ed.Name AS AttributeValueEditorName
FROM mv_nodes m
LEFT JOIN ss_attributes a ON a.NodeOid = m.Oid AND a.Active = 1
LEFT JOIN ss_attribute_definitions ad ON ad.Oid = a.DefinitionOid
LEFT JOIN ss_types_attribute_definitions tad ON tad.TypeOid = m.TypeOid AND tad.AttributeDefinitionOid = ad.Oid
LEFT JOIN ss_nodes au ON au.Oid = a.AuthorOid
LEFT JOIN ss_nodes ed ON ed.Oid = a.EditorOid;

-- The path of items through the workflow queues: one row per nesting that holds an item in a queue
-- (QUEUE_CONTAINER), current (NestingActive 1) or ended by a route (0), with the queue's step and
-- workflow, the sender (the nesting's author) and the receiver (the queue's owner, the node under
-- its VIRTUAL_INBOX).
CREATE VIEW mv_queue_histories AS
SELECT s.ChildNodeOid AS NodeOid, s.Oid AS NestingOid, q.Oid AS QueueOid, s.Active AS NestingActive,
       w.Oid AS WorkflowOid, w.Name AS WorkflowName, w.SmartKey AS WorkflowKey, q.Name AS QueueName,
       st.SmartKey AS StepKey, st.Oid AS StepOid, st.Name AS StepName,
       fr.Name AS UserNameFrom, s.AuthorOid AS UserOidFrom, ow.Oid AS UserOidTo, ow.Name AS UserNameTo, s.CreatedUtc AS Created
FROM ss_nestings s
JOIN ss_nodes q ON q.Oid = s.ParentNodeOid
JOIN ss_types qt ON qt.Oid = q.TypeOid AND qt."Key" = 'QUEUE_CONTAINER'
JOIN ss_nodes i ON i.Oid = s.ChildNodeOid
JOIN ss_types it ON it.Oid = i.TypeOid AND it."Key" <> 'VIRTUAL_INBOX'
LEFT JOIN (SELECT sn.ChildNodeOid AS Child, p.Oid, p.SmartKey, p.Name FROM ss_nestings sn
           JOIN ss_nodes p ON p.Oid = sn.ParentNodeOid JOIN ss_types pt ON pt.Oid = p.TypeOid AND pt."Key" = 'WORKFLOW_STEP'
           WHERE sn.Active = 1) st ON st.Child = q.Oid
LEFT JOIN (SELECT wn.ChildNodeOid AS Child, p.Oid, p.SmartKey, p.Name FROM ss_nestings wn
           JOIN ss_nodes p ON p.Oid = wn.ParentNodeOid JOIN ss_types pt ON pt.Oid = p.TypeOid AND pt."Key" = 'WORKFLOW'
           WHERE wn.Active = 1) w ON w.Child = st.Oid
LEFT JOIN (SELECT bn.ParentNodeOid AS Queue, o.Oid, o.Name FROM ss_nestings bn
           JOIN ss_nodes b ON b.Oid = bn.ChildNodeOid JOIN ss_types bt ON bt.Oid = b.TypeOid AND bt."Key" = 'VIRTUAL_INBOX'
           JOIN ss_nestings obn ON obn.ParentNodeOid = b.Oid AND obn.Active = 1
           JOIN ss_nodes o ON o.Oid = obn.ChildNodeOid
           WHERE bn.Active = 1) ow ON ow.Queue = q.Oid
LEFT JOIN ss_nodes fr ON fr.Oid = s.AuthorOid;
