/*
 * Maps two database tables through ServiceStack OrmLite attributes: TagDTO rows live in table
 * "Tag" and TagRefDTO rows in "TagRef", each attaching one tag to an item named by a type and id
 * pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{
    #region Tables / DTOs
    [Alias("Tag")]
    public class TagDTO
    {

        /// <summary>
        /// The database generates this key on insert.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        public int TagId { get; set; }
        public string TagName { get; set; }
        public string TagDescription { get; set; }
        public bool IsActive { get; set; }
        public int? CreateResourceId { get; set; }
        public DateTime? CreateDate { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
    
    [Alias("TagRef")]
    public class TagRefDTO
    {
        [AutoIncrement]
        [PrimaryKey]
        public int TagRefId { get; set; }
        /// <summary>
        /// RefType and RefId together identify the tagged item.
        /// </summary>
        public int RefType { get; set; }
        public int RefId { get; set; }
        /// <summary>
        /// Holds a TagDTO TagId by value; no foreign-key attribute enforces it.
        /// </summary>
        public int TagId { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
    #endregion
}
