/*
 * Exception type that only carries a message, passed straight to Exception.
 */
using System;
namespace AfasSyncClient {
	public class SyncException: Exception {
		public SyncException(string text): base(text) { }
	}
}
