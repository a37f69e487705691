/*
 * Plain data for one directory, holding its files and child directories as a tree that can nest.
 */
using System;
using System.Collections.Generic;

namespace FennoRel.Documents.ServiceModel.DTO
{
	public class DirectoryDTO 
	{
		public int ProviderId { get; set; }
		public string Name { get; set; }
		public string NameLong { get; set; }
		public string DirectoryPath { get; set; }
		public DateTime LastWrite { get; set; }
		public List<FileDTO> Files { get; set; }
		/// <summary>
		/// Each child uses this same type, so a listing can go any number of levels deep.
		/// </summary>
		public List<DirectoryDTO> Directories { get; set; }
		public Dictionary<string, string> Properties { get; set; }		
	}
}
