/*
 * Holds one SQL script of fixed rows: three users, two Emp rows, two boards, cells placed on them,
 * and cards sized within those placements; each insert comes after the rows whose ids it refers
 * to.
 */
namespace FennoRel.Tests
{
    /// <summary>The rows the tests start from; each test's own rows use ids of their own.</summary>
    public static class Seed
    {
        /// <summary>
        /// Cell 1 sits on both boards (BoardCell 1 and 3), so board 1 shows cards 1 and 2 in
        /// BoardCell 1 while board 2 shows card 3.
        /// </summary>
        public const string Rows = @"
INSERT INTO Ress (RessID, RessNavn, RessTypeID, RessAktiv, UserAccess, UserAcountType, UserLogin, ResInitials) VALUES
  (1, 'Ada Admin', 2, 1, 1, 1, 'admin', 'AA'),
  (2, 'Ulla User', 2, 1, 1, 3, 'user', 'UU'),
  (3, 'Nils Noaccess', 2, 1, 0, 3, 'noaccess', 'NN');
INSERT INTO Emp (EmpId, CompId, PostId) VALUES (1, 1, 1), (2, 1, 2);

INSERT INTO Board (Id, Name) VALUES (1, 'Sales'), (2, 'Support');
INSERT INTO Cell (Id, RowLabel, ColumnLabel) VALUES (1, 'Row 1', 'Todo'), (2, 'Row 1', 'Done');
INSERT INTO BoardCell (Id, BoardId, CellId, [Row], [Column]) VALUES (1, 1, 1, 0, 0), (2, 1, 2, 0, 1), (3, 2, 1, 0, 0);
INSERT INTO Card (Id, RefType, RefId) VALUES (1, 1, 100), (2, 1, 200), (3, 2, 300);
INSERT INTO CardProperties (Id, BoardCellId, CardId, Height, Width, [Top], [Left]) VALUES
  (1, 1, 1, 10, 20, 0, 0), (2, 1, 2, 10, 20, 5, 5), (3, 3, 3, 10, 20, 0, 0);
";
    }
}
