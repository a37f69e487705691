/*
 * Plain data for one file: its provider id, name, path, size, last write time and free-form string
 * properties.
 */
using System;
using System.Collections.Generic;

namespace FennoRel.Documents.ServiceModel.DTO
{
	public class FileDTO 
	{
		public int ProviderId { get; set; }		
		public string Name { get; set; }		
		public string FilePath { get; set; }
		public long Size { get; set; }
		public DateTime LastWrite { get; set; }
		public Dictionary<string, string> Properties { get; set; }
	}
}
