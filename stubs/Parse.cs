// Stand-in for the Parse SDK and the game's Parse server: a cloud function answers with the value of
// the environment variable PARSE_CLOUD_<name>; where that is unset, it fails with code 141.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Parse {
	public class ParseException : Exception {
		public int Code { get; private set; }
		
		public ParseException(int code, string message) : base(message) {
			Code = code;
		}
	}
	
	public static class ParseCloud {
		public static Task<T> CallFunctionAsync<T>(string name, IDictionary<string, object> parameters) {
			return Task.Run(() => {
				string answer = Environment.GetEnvironmentVariable("PARSE_CLOUD_" + name);
				if(answer == null){
					throw new ParseException(141, "Invalid function.");
				}
				return (T)(object)answer;
			});
		}
	}
}
