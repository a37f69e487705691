/*
 * Handles authenticated board and card requests against the database through OrmLite. Boards are
 * read directly, while a card is returned or updated only when its properties point to a cell on
 * the requested board; otherwise a FennoRelMessageException is thrown.
 */
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.Board.ServiceModel.DTOs;
using FennoRel.Board.ServiceModel.Requests;
using FennoRel.RestEngine;
using FennoRel.RestEngine.ErrorHandeling;

namespace FennoRel.Board.Module.Services
{
    [Authenticate]
    public class BoardService : FennoRelService
    {
        public List<BoardDTO> Get(BoardsRequest request)
        {
            return Db.Select<BoardDTO>();
        }

        public BoardDTO Get(BoardRequest request)
        {
            return Db.Single<BoardDTO>(x => x.Id == request.Id);
        }

        public CardDTO Get(CardRequest request)
        {
            var properties = Db.Single<CardPropertiesDTO>(x => x.CardId == request.Id);
            // The cell lookup is skipped when no properties row exists, so a card without
            // properties is reported as not found.
            var cell = properties == null ? null : Db.Single<BoardCellDTO>(x => x.Id == properties.BoardCellId && x.BoardId == request.BoardId);

            if (cell == null)
            {
                throw new FennoRelMessageException("Card : " + request.Id + " not found on board or it does not belong to the board :" + request.BoardId);
            }
            
            var card = Db.Single<CardDTO>(x => x.Id == request.Id);
            card.CardProperties = properties;
            return card;
        }

        public CardDTO Post(CardPropertiesDTO request)
        {
            var cell = Db.Single<BoardCellDTO>(x => x.Id == request.BoardCellId && x.BoardId == request.BoardId);
            var card = Db.Single<CardDTO>(x => x.Id == request.CardId);

            // The target cell must exist on the requested board and the card must exist before the
            // properties row is written.
            if (card == null || cell == null)
            {
                throw new FennoRelMessageException("Card : " + request.Id + " not found on board or it does not belong to the board :" + request.BoardId);
            }

            Db.Update(request);
            // The card is returned as stored, without the updated properties attached.
            return card;
        }
    }
}
