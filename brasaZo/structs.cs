/*
 * Plain data shapes for a websocket exchange: a request whose fields are all strings, a general
 * response, one printer's tray names, and a shorter response that carries returned data. Each
 * ToString builds a one-line text dump of selected fields, and the general response's dump also
 * renders its nested printer entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace brasaZo
{
	/// <summary>
	/// Every value arrives as text, so callers parse numbers and flags themselves.
	/// </summary>
	public class cls_websocket_Request
	{
		public string ver { get; set; }
		public string req_id { get; set; }
		public string path { get; set; }
		public string contents { get; set; }
		public string overwrite { get; set; }
		public string process_path { get; set; }
		public string process_param { get; set; }
		public string contents_type { get; set; }
		public string text_encoding { get; set; }
		public string auto_create { get; set; }
		public string source_file_path { get; set; }
		public string dest_file_path { get; set; }
		public string del_subdirs { get; set; }
		public string printer_name { get; set; }
		public string signpad_command { get; set; }
        public string signpad_type { get; set; }
        public string sign_num { get; set; }
        public string req_cardvantype { get; set; }
		public string req_port { get; set; }
		public string req_gubun { get; set; }
		public string req_divide { get; set; }
		public string req_taxtype { get; set; }
		public string req_taxno { get; set; }
		public string req_price { get; set; }
		public string req_approveno { get; set; }
		public string req_approvedt { get; set; }
		public string req_companyno { get; set; }
		public string req_cancelrsn { get; set; }

		/// <summary>
		/// The three sign pad fields are left out of this dump, and a null field shows as nothing
		/// after its "=".
		/// </summary>
		public override string ToString()
		{
			return "Request : ver = " + this.ver + ", req_id = " + this.req_id + ", path = " + this.path
				 + ", contents = " + this.contents + ", overwrite = " + this.overwrite + ", process_path = " + this.process_path
				 + ", process_param = " + this.process_param + ", contents_type = " + this.contents_type + ", text_encoding = " + this.text_encoding
				 + ", auto_create = " + this.auto_create + ", source_file_path = " + this.source_file_path + ", dest_file_path = " + this.dest_file_path
				 + ", del_subdirs = " + this.del_subdirs + ", printer_name = " + this.printer_name + ", req_cardvantype = " + this.req_cardvantype
				 + ", req_port = " + this.req_port + ", req_gubun = " + this.req_gubun + ", req_divide = " + this.req_divide
				 + ", req_taxtype = " + this.req_taxtype + ", req_taxno = " + this.req_taxno + ", req_price = " + this.req_price
				 + ", req_approveno = " + this.req_approveno + ", req_approvedt = " + this.req_approvedt + ", req_companyno = " + this.req_companyno
				 + ", req_cancelrsn = " + this.req_cancelrsn;
		}
    }

	public class cls_websocket_Response
	{
		public string ver { get; set; }
		public string req_id { get; set; }
		public string result { get; set; }
		public string result_msg { get; set; }
		public string contents { get; set; }
		/// <summary>
		/// Unlike the other fields, fileSize is a number and reads 0 when never set.
		/// </summary>
		public Int64 fileSize { get; set; }
		public string filePath { get; set; }
		public string fileCreationTime { get; set; }
		public string fileLastWriteTime { get; set; }
		public string exists { get; set; }
		public List<string> list { get; set; }
        public List<cls_struct_FileInfo> list2 { get; set; }
        public List<PaperSourceList> all_paper_source_list { get; set; }
		public string signpad_command { get; set; }
		public string signpad_return { get; set; }
        public string signpad_sign_exists { get; set; }

		/// <summary>
		/// fileSize, filePath, both times, list2 and the sign pad fields do not appear in this
		/// dump.
		/// </summary>
		public override string ToString()
		{
			// A null or empty list prints as empty brackets.
			string list_str = this.list == null ? null : string.Join(", ", this.list);

			string paper_source_list_str = string.Empty;

			// A null or empty list leaves the text empty, so the dump ends with "paper_source_list
			// = ".
			if (this.all_paper_source_list != null && this.all_paper_source_list.Count > 0)
			{
				foreach (PaperSourceList psl in this.all_paper_source_list)
				{
					// Each entry's text holds " : ", so every entry after the first gets a
					// separator; printers A with trays X and Y and B with none give "A : X, Y, B :
					// ".
					if (!string.IsNullOrWhiteSpace(paper_source_list_str))
					{
						paper_source_list_str += ", ";
					}

					paper_source_list_str += psl.ToString();
				}
			}

			return "Response : ver = " + this.ver + ", req_id = " + this.req_id + ", result = " + this.result
				 + ", result_msg = " + this.result_msg + ", contents = " + this.contents + ", exists = " + this.exists
				 + ", list = [" + list_str + "], paper_source_list = " + paper_source_list_str;
		}
	}

	public class PaperSourceList
	{
		public string printer_name { get; set; }
		/// <summary>
		/// Starts as an empty list, so a new instance prints as "name : " without the list being
		/// assigned.
		/// </summary>
		public List<string> paper_source_list { get; set; } = new List<string>();

		public override string ToString()
		{
			// A printer with no trays prints with nothing after the colon.
			return string.Format("{0} : {1}", this.printer_name, string.Join(", ", this.paper_source_list));
		}
	}

	/// <summary>
	/// Its ToString prints returned_data under the label org_returned_data.
	/// </summary>
	public class cls_websocket_Response_Van
	{
        public string ver { get; set; }
        public string req_id { get; set; }
        public string result { get; set; }
        public string result_msg { get; set; }

        public string returned_data { get; set; }
        
        public override string ToString()
        {
            return "Response : ver = " + this.ver + ", req_id = " + this.req_id + ", result = " + this.result
                 + ", result_msg = " + this.result_msg + ", org_returned_data = " + this.returned_data;
        }
    }
}
