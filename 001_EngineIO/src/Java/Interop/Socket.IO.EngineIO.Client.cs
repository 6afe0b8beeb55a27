/*
 * Maps Java class names from the io/socket packages to managed type names so the Java interop
 * layer can find the managed type for a given Java class. RegisterPackages hands TypeManager nine
 * package prefixes with one lookup method each. When a lookup method is called, it builds its
 * package's mapping table the first time, then shares the common Lookup helper. That helper asks
 * TypeManager for the managed type name and loads it through reflection.
 */
using System;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		/// <summary>
		/// One mapping table per package, null until its lookup method first runs, then kept for
		/// every later call.
		/// </summary>
		private static string[] package_io_socket_emitter_mappings;
		private static string[] package_io_socket_engineio_client_mappings;
		private static string[] package_io_socket_engineio_client_transports_mappings;
		private static string[] package_io_socket_engineio_parser_mappings;
		private static string[] package_io_socket_global_mappings;
		private static string[] package_io_socket_parseqs_mappings;
		private static string[] package_io_socket_thread_mappings;
		private static string[] package_io_socket_utf8_mappings;
		private static string[] package_io_socket_yeast_mappings;

		public static void RegisterPackages()
		{
			// Both arrays list the packages in the same order, so the nth package prefix sits
			// beside the nth lookup method; a new package needs an entry at the same position in
			// each.
			TypeManager.RegisterPackages(
				new string[] {
					"io/socket/emitter",
					"io/socket/engineio/client",
					"io/socket/engineio/client/transports",
					"io/socket/engineio/parser",
					"io/socket/global",
					"io/socket/parseqs",
					"io/socket/thread",
					"io/socket/utf8",
					"io/socket/yeast",
				},
				new Converter<string, Type>[] {
					lookup_io_socket_emitter_package,
					lookup_io_socket_engineio_client_package,
					lookup_io_socket_engineio_client_transports_package,
					lookup_io_socket_engineio_parser_package,
					lookup_io_socket_global_package,
					lookup_io_socket_parseqs_package,
					lookup_io_socket_thread_package,
					lookup_io_socket_utf8_package,
					lookup_io_socket_yeast_package,
				});
		}

		/// <summary>
		/// Shared by every package lookup: turns a Java class name into a managed Type by way of
		/// the package's mapping table.
		/// </summary>
		private static Type Lookup(string[] mappings, string javaType)
		{
			// Each table entry joins a slash-separated Java name and a managed type name with a
			// colon; the result is null when the class is not in the table.
			string managedType = TypeManager.LookupTypeMapping(mappings, javaType);
			// A class with no entry ends here with null, so the reflection step below is skipped.
			if (managedType == null)
				return null;
			// Type.GetType also returns null when the name cannot be resolved from the calling
			// assembly or the core library, so callers can get null even for a mapped class.
			return Type.GetType(managedType);
		}

		private static Type lookup_io_socket_emitter_package(string klass)
		{
			// Builds the table only on the first lookup; later calls reuse the same array.
			if (package_io_socket_emitter_mappings == null) {
				package_io_socket_emitter_mappings = new string[] {
					"io/socket/emitter/Emitter:EngineIO.Client.Emitter",
				};
			}
			return Lookup(package_io_socket_emitter_mappings, klass);
		}

		private static Type lookup_io_socket_engineio_client_package(string klass)
		{
			if (package_io_socket_engineio_client_mappings == null) {
				// Nested Java classes, marked by '$', map to managed names that use '/' after the
				// outer type, e.g. Socket$Options to EngineIO.Client.Socket/Options.
				package_io_socket_engineio_client_mappings = new string[] {
					"io/socket/engineio/client/EngineIOException:EngineIO.Client.EngineIOException",
					"io/socket/engineio/client/HandshakeData:EngineIO.Client.HandshakeData",
					"io/socket/engineio/client/Socket:EngineIO.Client.Socket",
					"io/socket/engineio/client/Socket$Options:EngineIO.Client.Socket/Options",
					"io/socket/engineio/client/Transport:EngineIO.Client.Transport",
					"io/socket/engineio/client/Transport$Options:EngineIO.Client.Transport/Options",
					"io/socket/engineio/client/Transport$ReadyState:EngineIO.Client.Transport/TransportReadyState",
				};
			}
			return Lookup(package_io_socket_engineio_client_mappings, klass);
		}

		private static Type lookup_io_socket_engineio_client_transports_package(string klass)
		{
			if (package_io_socket_engineio_client_transports_mappings == null) {
				package_io_socket_engineio_client_transports_mappings = new string[] {
					"io/socket/engineio/client/transports/Polling:EngineIO.Client.Transports.Polling",
					"io/socket/engineio/client/transports/PollingXHR:EngineIO.Client.Transports.PollingXHR",
					"io/socket/engineio/client/transports/PollingXHR$Request:EngineIO.Client.Transports.PollingXHR/Request",
					"io/socket/engineio/client/transports/PollingXHR$Request$Options:EngineIO.Client.Transports.PollingXHR/Request/Options",
					"io/socket/engineio/client/transports/WebSocket:EngineIO.Client.Transports.WebSocket",
				};
			}
			return Lookup(package_io_socket_engineio_client_transports_mappings, klass);
		}

		private static Type lookup_io_socket_engineio_parser_package(string klass)
		{
			if (package_io_socket_engineio_parser_mappings == null) {
				package_io_socket_engineio_parser_mappings = new string[] {
					"io/socket/engineio/parser/Packet:EngineIO.Parsers.Packet",
					"io/socket/engineio/parser/Parser:EngineIO.Parsers.Parser",
				};
			}
			return Lookup(package_io_socket_engineio_parser_mappings, klass);
		}

		private static Type lookup_io_socket_global_package(string klass)
		{
			if (package_io_socket_global_mappings == null) {
				package_io_socket_global_mappings = new string[] {
					"io/socket/global/Global:EngineIO.Global",
				};
			}
			return Lookup(package_io_socket_global_mappings, klass);
		}

		private static Type lookup_io_socket_parseqs_package(string klass)
		{
			if (package_io_socket_parseqs_mappings == null) {
				package_io_socket_parseqs_mappings = new string[] {
					"io/socket/parseqs/ParseQS:EngineIO.ParseQS",
				};
			}
			return Lookup(package_io_socket_parseqs_mappings, klass);
		}

		private static Type lookup_io_socket_thread_package(string klass)
		{
			if (package_io_socket_thread_mappings == null) {
				package_io_socket_thread_mappings = new string[] {
					"io/socket/thread/EventThread:EngineIO.EventThread",
				};
			}
			return Lookup(package_io_socket_thread_mappings, klass);
		}

		private static Type lookup_io_socket_utf8_package(string klass)
		{
			if (package_io_socket_utf8_mappings == null) {
				// This package maps three Java classes, including the nested UTF8$Options and the
				// separate UTF8Exception class.
				package_io_socket_utf8_mappings = new string[] {
					"io/socket/utf8/UTF8:EngineIO.UTF8",
					"io/socket/utf8/UTF8$Options:EngineIO.UTF8/Options",
					"io/socket/utf8/UTF8Exception:EngineIO.UTF8Exception",
				};
			}
			return Lookup(package_io_socket_utf8_mappings, klass);
		}

		private static Type lookup_io_socket_yeast_package(string klass)
		{
			if (package_io_socket_yeast_mappings == null) {
				package_io_socket_yeast_mappings = new string[] {
					"io/socket/yeast/Yeast:EngineIO.Yeast",
				};
			}
			// The last package in the registration list follows the same build-once-then-look-up
			// path as the others.
			return Lookup(package_io_socket_yeast_mappings, klass);
		}
	}
}
