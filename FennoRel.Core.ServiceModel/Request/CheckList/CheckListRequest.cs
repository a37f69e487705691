#region

using System.Collections.Generic;
using ServiceStack;

using FennoRel.Core.ServiceModel.DTO.CheckList;

#endregion

namespace FennoRel.Core.ServiceModel.Request.CheckList
{
    /// <summary>
    /// Request to get a list of checklist
    /// </summary>
    [Api("List CheckList by CheckListId")]
    [Route("/core/checklist/{Id}")]
    public class CheckListRequest : IReturn<FennoRel.Core.ServiceModel.DTO.CheckList.CheckList>
    {
        /// <summary>
        /// List checklist by id
        /// </summary>
        [ApiMember(Name = "CheckListId", Description = "CheckListId", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to get a list of CheckListItem
    /// </summary>
    [Route("/core/checklist/items/{CheckListId}")]
    [Api("List CheckListItems by CheckListId")]
    public class CheckListItemsRequest : IReturn<List<CheckListItem>>
    {
        /// <summary>
        /// List CheckListItem by id
        /// </summary>
        [ApiMember(Name = "CheckListId", Description = "ItemId", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int CheckListId { get; set; }
    }

    /// <summary>
    /// Request to get a  CheckListItem
    /// </summary>
    [Route("/core/checklist/item/{Id}")]
    [Api("List CheckListItem by Id")]
    public class CheckListItemRequest : IReturn<CheckListItem>
    {
        /// <summary>
        /// List CheckListItem by id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to get a list of CheckListItemSub
    /// </summary>
    [Api("List CheckListItemSubs by ItemId")]
    [Route("/core/checklist/itemsubs/{ItemId}")]
    public class CheckListItemSubsRequest : IReturn<List<CheckListItemSub>>
    {
        /// <summary>
        /// List CheckListItemSub by id
        /// </summary>
        [ApiMember(Name = "ItemId", Description = "ItemId", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ItemId { get; set; }
    }

    /// <summary>
    /// Request to get a  CheckListItemSub
    /// </summary>
    [Api("List CheckListItemSub by Id")]
    [Route("/core/checklist/itemsub/{Id}")]
    public class CheckListItemSubRequest : IReturn<CheckListItemSub>
    {
        /// <summary>
        /// List CheckListItemSub by id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to get a list of CheckListItem
    /// </summary>
    [Route("/core/checklist/controls/")]
    [Api("List Controls")]
    public class CheckListItemControlsRequest : IReturn<EnumNameTable>
    {
        /// <summary>
        /// List CheckListItem by id
        /// </summary>
        [ApiMember(Name = "EnumVal", Description = "EnumVal", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int EnumVal { get; set; }
    }
}
