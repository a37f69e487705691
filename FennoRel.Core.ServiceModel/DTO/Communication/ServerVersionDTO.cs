/*
 * Carries server, database and licence details plus connection and closed-system flags as one
 * plain object with no mapping attributes or logic.
 */
namespace FennoRel.Core.ServiceModel.DTO.Communication {

    public class ServerVersionDTO {
        public string ServerVersion { get; set; }
        public string DatabaseVersion { get; set; }
        public string LicenseName { get; set; }
        public BuildAndDatabaseType DatabaseType { get; set; }
        public bool DatabaseConnectionEstablished { get; set; }
        public bool SystemIsClosed { get; set; }
    }
}
