/*
 * Maps a three-level checklist to tables through ServiceStack OrmLite: a CheckList row owns
 * CheckListItem rows, and each item owns CheckListItemSub rows, with Alias setting the table and
 * key column names. The [Reference] lists are not columns. OrmLite loads and saves them through
 * the child's CheckListId or CheckListItemId, which match the parent type name followed by Id, so
 * renaming either side breaks the link. EnumNameTable is a separate unlinked row type.
 */
using ServiceStack.DataAnnotations;
using System.Collections.Generic;

namespace FennoRel.Core.ServiceModel.DTO.CheckList
{
    [Alias("CheckList")]
    public class CheckList
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("CheckListId")]
        public int Id { get; set; }
        public int RefType { get; set; }
        public int RefId { get; set; }
        public string Title { get; set; }
        public int? OriginTemplateId { get; set; }
        public int? UpdateResourceId { get; set; }
        public System.DateTime? UpdateDate { get; set; }
        public bool Locked { get; set; }
        public int? LockedResourceId { get; set; }
        public System.DateTime? LockedDate { get; set; }
        [Reference]
        public List<CheckListItem> CheckListItems { get; set; }
    }

    /// <summary>
    /// The Route attribute also lets ServiceStack bind a POST to /core/checklist/item into this
    /// class, so the same type serves as both request body and table row.
    /// </summary>
    [Alias("CheckListItem")]
    [ServiceStack.Route("/core/checklist/item", "POST")]
    public class CheckListItem
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ItemId")]
        public int Id { get; set; }
        public int CheckListId { get; set; }
        public int ControlType { get; set; }
        public int? SortId { get; set; }
        public string Label { get; set; }
        public int? IntVal { get; set; }
        public string TextVal { get; set; }
        public System.DateTime? DateVal { get; set; }
        public decimal? DecVal { get; set; }
        public int? UpdateResourceId { get; set; }
        public System.DateTime? UpdateDate { get; set; }
        [Reference]
        public List<CheckListItemSub> CheckListItemSubs { get; set; }
    }

    [Alias("CheckListItemSub")]
    public class CheckListItemSub
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }
        public int CheckListItemId { get; set; }
        public int? IntVal { get; set; }
        public string SubLabel { get; set; }
        [Alias("IsSelected")]
        public bool Selected { get; set; }
    }

    /// <summary>
    /// EnumNameTable has no PrimaryKey or Id property, so OrmLite takes its first property,
    /// EnumVal, as the key.
    /// </summary>
    [Alias("EnumNameTable")]
    public class EnumNameTable
    {
        public int? EnumVal { get; set; }
        public string EnumName { get; set; }
        public string EnumDescr { get; set; }
    }
}
