/*
 * Exercises the board HTTP routes of the shared running host: listing boards, fetching one board,
 * fetching a card by board and card id, moving a card by posting new card properties, and refusing
 * clients without a session. Successful calls are read through HttpExtensions.Read, which fails
 * the test on a non-success status. Refusals go through Error, which asserts failure and returns
 * the body text.
 */
using System.Collections.Generic;
using System.Net;
using FennoRel.Board.ServiceModel.DTOs;
using Xunit;

namespace FennoRel.Tests
{
    /// <summary>
    /// Joining the "host" collection gives this class the single HostFixture shared with the other
    /// test classes, so rows they seed or change live in the same database.
    /// </summary>
    [Collection("host")]
    public class BoardTests
    {
        readonly HostFixture host;

        public BoardTests(HostFixture host) { this.host = host; }

        [Fact]
        public void Boards_lists_every_board()
        {
            var boards = host.Client().GetAsync("boards").Result.Read<List<BoardDTO>>();
            // The names are compared in the order returned, so this also pins the ordering of the
            // list.
            Assert.Equal(new[] { "Sales", "Support" }, boards.ConvertAll(b => b.Name));
        }

        [Fact]
        public void Board_by_id()
        {
            var board = host.Client().GetAsync("board/2").Result.Read<BoardDTO>();
            Assert.Equal(2, board.Id);
            Assert.Equal("Support", board.Name);
        }

        [Fact]
        public void Card_comes_with_its_properties_and_only_from_its_board()
        {
            var client = host.Client();
            var card = client.GetAsync("board/1/card/2").Result.Read<CardDTO>();
            Assert.Equal(200, card.RefId);
            Assert.Equal(5, card.CardProperties.Top);

            // The card exists in the test data but is asked for under board 1, and the reply must
            // contain this exact wording, with the card id first and the board id second.
            Assert.Contains("Card : 3 not found on board or it does not belong to the board :1", client.GetAsync("board/1/card/3").Result.Error());
        }

        [Fact]
        public void Post_card_moves_and_sizes_it()
        {
            // Seeds its own card 10 on cell 1 at size 1 by 1, so the move leaves the cards that
            // other tests read untouched.
            HostFixture.Sql("INSERT INTO Card (Id, RefType, RefId) VALUES (10, 1, 1000); INSERT INTO CardProperties (Id, BoardCellId, CardId, Height, Width, [Top], [Left]) VALUES (10, 1, 10, 1, 1, 0, 0);");
            var client = host.Client();
            var moved = new CardPropertiesDTO { Id = 10, BoardCellId = 2, CardId = 10, Height = 30, Width = 40, Top = 7, Left = 8 };

            var card = client.PostAsync("board/1/card/10", HostFixture.Json(moved)).Result.Read<CardDTO>();

            Assert.Equal(10, card.Id);
            // CONCAT_WS joins cell, height, width, top and left with spaces, so "2 30 40 7 8"
            // shows that every posted field reached the stored row, not just the reply.
            Assert.Equal("2 30 40 7 8", HostFixture.Scalar("SELECT CONCAT_WS(' ', BoardCellId, Height, Width, [Top], [Left]) FROM CardProperties WHERE Id = 10"));
        }

        [Fact]
        public void Post_card_refuses_an_unknown_card_or_a_cell_of_another_board()
        {
            var client = host.Client();
            var unknownCard = new CardPropertiesDTO { Id = 1, BoardCellId = 1, CardId = 99, Top = 1, Left = 1 };
            // Card 99 has no row, so the post is refused with the same "not found on board"
            // wording used for the card lookup.
            Assert.Contains("not found on board", client.PostAsync("board/1/card/1", HostFixture.Json(unknownCard)).Result.Error());

            var otherBoardsCell = new CardPropertiesDTO { Id = 1, BoardCellId = 3, CardId = 1, Top = 1, Left = 1 };
            // A properties body that points at cell 3 must be refused in the same way.
            Assert.Contains("not found on board", client.PostAsync("board/1/card/1", HostFixture.Json(otherBoardsCell)).Result.Error());
            // ToInt64 accepts whichever integer type the driver returns, and the unchanged cell 1
            // shows that neither refused post wrote anything.
            Assert.Equal(1L, System.Convert.ToInt64(HostFixture.Scalar("SELECT BoardCellId FROM CardProperties WHERE Id = 1")));
        }

        [Fact]
        public void Board_routes_need_a_signed_in_session()
        {
            // Client(null) skips the credentials post, so its cookie container holds no session
            // cookie.
            var client = host.Client(null);
            Assert.Equal(HttpStatusCode.Unauthorized, client.GetAsync("boards").Result.StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, client.GetAsync("board/1/card/1").Result.StatusCode);
        }
    }
}
