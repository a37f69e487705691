/*
 * Pairs an integer id with its display text.
 */
namespace FennoRel.Document.ServiceModel.DTO
{
    public class MailImportMoveDTO
    {
        public int Id { get; set; }

        public string Text { get; set; }
    }
}
