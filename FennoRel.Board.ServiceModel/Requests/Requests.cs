/*
 * Declares ServiceStack request types for boards and cards. Card requests take their board id and
 * card id from route variables.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Board.ServiceModel.DTOs;

namespace FennoRel.Board.ServiceModel.Requests
{
    [Route("/boards", "GET")]
    public class BoardsRequest : IReturn<BoardDTO>
    {
    }

    [Api("Get a single board that corresponds to the given Id")]
    [Route("/board/{Id}", "GET")]
    public class BoardRequest : BoardDTO
    {
        /// <summary>
        /// The new modifier hides BoardDTO's Id, so this documented, required Id is the one bound
        /// from the route.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of board to get", ParameterType = "query", DataType = "Integer", IsRequired = true)]
        public new int Id { get; set; }
    }

    /// <summary>
    /// The route variable {boardid} is bound to the BoardId property below.
    /// </summary>
    [Route("/board/{boardid}/cards", "GET")]
    public class CardsRequest : List<CardDTO>
    {   
        public int BoardId { get; set; }
    }

    [Route("/board/{boardid}/card/{id}", "GET")]
    public class CardRequest : List<CardDTO>
    {
        public int BoardId { get; set; }
        public int Id { get; set; }
    }
}
