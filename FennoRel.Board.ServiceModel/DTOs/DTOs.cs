/*
 * Defines OrmLite table rows for boards, grid cells, cells, cards and card placement, linked by
 * foreign-key references. A BoardCell ties one board to one cell at a row and column and may carry
 * a resource id. CardProperties places a card inside a board cell by its top, left and optional
 * size. It also serves as the request body for creating or updating a card on a board through its
 * routes.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Board.ServiceModel.DTOs
{
    [Alias("Board")]
    public class BoardDTO
    {
        [AutoIncrement][PrimaryKey]
        public int Id { get; set; }
        public String Name { get; set; }
        public BoardCellDTO BoardCells;
    }

    [Alias("BoardCell")]
    public class BoardCellDTO
    {
        [PrimaryKey][AutoIncrement]
        public int Id { get; set; }
        public int? ResourceId { get; set; }
        [References(typeof(BoardDTO))]
        public int BoardId { get; set; }
        [References(typeof(CellDTO))]
        public int CellId { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }
    }

    [Alias("Cell")]
    public class CellDTO
    {
        [PrimaryKey][AutoIncrement]
        public int Id { get; set; }
        public String RowLabel { get; set; }
        public String ColumnLabel { get; set; }
    }

    [Alias("Card")]
    public class CardDTO
    {
        [AutoIncrement][PrimaryKey]
        public int Id { get; set; }
        public int RefType { get; set; }
        public int? RefId { get; set; }
        /// <summary>
        /// Kept out of the Card table, since placement is stored in its own table keyed by CardId
        /// and has to be loaded separately.
        /// </summary>
        [Ignore]
        public CardPropertiesDTO CardProperties { get; set; }
    }

    [Alias("CardProperties")]
    [Route("/board/{BoardId}/card/{Id}", "POST")]
    [Route("/board/{BoardId}/card", "PUT")]
    public class CardPropertiesDTO
    {
        [PrimaryKey][AutoIncrement]
        public int Id { get; set; }
        [References(typeof(BoardCellDTO))]
        public int BoardCellId { get; set; }
        [References(typeof(CardDTO))]
        public int CardId { get; set; }
        public int? Height { get; set; }
        public int? Width { get; set; }
        public int Top { get; set; }
        public int Left { get; set; }
        /// <summary>
        /// Only carries the board id from the route, because [Ignore] keeps it out of the
        /// CardProperties table. Inside the table, the board is reached through BoardCellId.
        /// </summary>
        [BelongTo(typeof(BoardDTO))]
        [Ignore]
        public int? BoardId { get; set; }
    }
}
