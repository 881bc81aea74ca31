/*
 * Turns requests into newline-terminated JSON commands for an RP552A receiver and applies its JSON
 * replies and reports to shared static state. The Cmd_ methods build each command from a
 * dictionary or a hand-built string and hand it to Class_socket_msg.SendMsg. The func_ handlers
 * each take one reply line as text and parse it. They update Class_rp552a_para (device info, the
 * per-device list ht44_msg_list, the attendance map, the firmware-update device list, read card
 * IDs) and then raise flags such as updata_ui, wxsj_updata_ui or updata_cardlist. Start and stop
 * replies add and remove space-terminated tags in devs_info.ans_status.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocket4Net;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;

namespace DTQ_USB_HID_CLI.RP552A
{
	internal class Class_rp552a_func
	{
		private class wireless_bind_start
		{
			public string fun = "wireless_bind_start";

			public int mode;

			public List<uint> uidlist = new List<uint>();
		}

		/// <summary>
		/// Target type for answer and homework reports. The uID field is typed uint, so JSON.NET
		/// converts the reported uID to a number, and ans_str carries one entry per question.
		/// </summary>
		public class ans_json_t
		{
			public string fun;

			public string dev_sn;
			public string time;
			public uint uID;
			public string rssi;
			public string ans_id;
			public List<ans_str_t> ans_str;
		}

		/// <summary>
		/// Second target type for the same reports. It has the same fields plus edata; the answer
		/// and homework handlers fall back to it when parsing or processing with ans_json_t throws.
		/// </summary>
		public class ans_json2_t
		{
			public string fun;

			public string dev_sn;

			public string time;

			public uint uID;
			public string edata;
			public string rssi;
			public string ans_id;
			public List<ans_str_t> ans_str;
		}

		public class status_str_t
		{
			public uint uID;
			public string volt;
			public string hver;
			public string sver;
			public int valid;
			public int rfid;
			public int online;
		}

		/// <summary>
		/// Target type for the device-status reply. Each status_list entry describes one device by
		/// uID and is turned into a status text by func_update_dtq_status.
		/// </summary>
		public class status_json_t
		{
			public string fun;

			public string dev_sn;

			public List<status_str_t> status_list;
		}

		public static void Cmd_Get_dev_info()
		{
			Class_socket_msg.SendMsg("{\"fun\": \"get_dev_info\"}\n");
		}

		/// <summary>
		/// The UID list is serialized under the key "list" as a JSON number array, e.g. mode 1 with
		/// [10, 20] sends {"fun":"wireless_bind_start","mode":1,"list":[10,20]}.
		/// </summary>
		public static void Cmd_wireless_bind_start(int mode, List<uint> uidlist)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "wireless_bind_start" },
				{ "mode", mode },
				{ "list", uidlist }
			};
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_wireless_bind_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "wireless_bind_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		/// <summary>
		/// Convert.ToUInt32 on a string throws FormatException for non-digits and OverflowException
		/// above 4294967295, before anything is sent; the uID goes out as a JSON number, not a
		/// string.
		/// </summary>
		public static void Cmd_clear_wl(string uid)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "clear_wl" },
				{ "uID", Convert.ToUInt32(uid) }
			};
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_read_card_start()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "read_card_start" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_read_card_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "read_card_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_raise_hand_start()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "raise_hand_start" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_raise_hand_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "raise_hand_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_sign_in_start()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "sign_in_start" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_sign_in_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "sign_in_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		/// <summary>
		/// The autoreply and repeat keys are added only when their flag is true, and then with
		/// value 1. When a flag is false its key is left out of the command; it is never sent as 0.
		/// </summary>
		public static void Cmd_answer_start(List<question_str_t> ques_list, bool autoreply = false, bool repeat = false)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary["fun"] = "answer_start";
			dictionary["questions"] = ques_list;
			if (autoreply)
			{
				dictionary["autoreply"] = 1;
			}
			if (repeat)
			{
				dictionary["repeat"] = 1;
			}
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(dictionary) + "\n");
		}

		public static void Cmd_answer_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "answer_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_homework_update_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "homework_update_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		/// <summary>
		/// The power argument goes out under the key "tx_power", the same key that func_get_wl_list
		/// later reads back into devs_info.power.
		/// </summary>
		public static void Cmd_rf_ch_set(int ch, int power)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "rf_ch_set" },
				{ "ch", ch },
				{ "tx_power", power }
			};
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_homework_start(List<question_str_t> ques_list, int sub)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "homework_start" },
				{ "questions", ques_list },
				{ "sub", sub }
			};
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_homework_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "homework_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_homework_update_start(int sub)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "homework_update_start" },
				{ "sub", sub }
			};
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_set_school_info(string school_info, string class_id, string class_name, string student_infolist)
		{
			Class_socket_msg.SendMsg("{\"fun\":\"set_school_info\"," + "\"school_info\":\"" + StringToUnicode(EscapeJsonText(school_info)) + "\"," + "\"class_id\":\"" + StringToUnicode(EscapeJsonText(class_id)) + "\"," + "\"class_name\":\"" + StringToUnicode(EscapeJsonText(class_name)) + "\"," + "\"student_infolist\":" + StringToUnicode(student_infolist) + "}\n");
		}

		/// <summary>
		/// Backslashes are doubled before quotes are escaped. In the other order, the backslash
		/// added in front of each quote would be doubled again. Example: a"b\ becomes a\"b\\.
		/// </summary>
		private static string EscapeJsonText(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\"", "\\\"");
		}

		public static void Cmd_get_school_info()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "get_school_info" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_get_dtq_status()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "get_dtq_status" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_sync_ans_uidlist(List<uint> uidlist)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "sync_ans_uidlist" },
				{ "list", uidlist }
			};
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		/// <summary>
		/// Unlike the list overload, this one adds "type":1 and splices the caller's text in as the
		/// raw list value, so the string must already be valid JSON, e.g. "[10,20]".
		/// </summary>
		public static void Cmd_sync_ans_uidlist(string uidlist)
		{
			Class_socket_msg.SendMsg("{\"fun\":\"sync_ans_uidlist\"," + "\"type\":1," + "\"list\":" + StringToUnicode(uidlist) + "}\n");
		}

		public static void Cmd_name_start(string uID, string name, string cla)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "name_start" },
				{ "uID", Convert.ToUInt32(uID) },
				{ "name", name },
				{ "cla", cla }
			};
			Class_socket_msg.SendMsg(StringToUnicode(JsonConvert.SerializeObject(value)) + "\n");
		}

		public static void Cmd_factory_mode_set(string mode)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "factory_mode_set" },
				{ "mode", mode }
			};
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_shell_cmd(string cmds)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "shell_cmd" },
				{ "cmd", cmds }
			};
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		/// <summary>
		/// Same command name as the overload above, but it carries a team field instead of name and
		/// cla. The uID parsing rules of Convert.ToUInt32 apply in the same way.
		/// </summary>
		public static void Cmd_name_start(string uID, string team)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "name_start" },
				{ "uID", Convert.ToUInt32(uID) },
				{ "team", team }
			};
			Class_socket_msg.SendMsg(StringToUnicode(JsonConvert.SerializeObject(value)) + "\n");
		}

		public static void Cmd_name_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "name_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		/// <summary>
		/// Reads the whole image into memory and sends it Base64-encoded in one JSON line, together
		/// with the file name without its directory and the byte count. The image_id is fixed at
		/// "0".
		/// </summary>
		public static void Cmd_dtq_dfu(string download_code_path)
		{
			string image_name = Path.GetFileName(download_code_path);
			FileStream fileStream = new FileStream(download_code_path.Trim(), FileMode.Open, FileAccess.Read);
			BinaryReader binaryReader = new BinaryReader(fileStream);
			int image_size = (int)fileStream.Length;
			byte[] buffer = binaryReader.ReadBytes(image_size);
			// Closing the reader also closes the underlying FileStream, so the file is released
			// before the send.
			binaryReader.Close();
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(new Dictionary<string, object>
			{
				{ "fun", "dtq_dfu" },
				{ "image_name", image_name },
				{ "image_size", image_size },
				{ "image_data", Convert.ToBase64String(buffer) },
				{ "image_id", "0" }
			}) + "\n");
		}

		/// <summary>
		/// The caller supplies only the time value; mode is sent as 3 on every call.
		/// </summary>
		public static void Cmd_attend_start(int time)
		{
			Dictionary<string, object> value = new Dictionary<string, object>
			{
				{ "fun", "attend_start" },
				{ "time", time },
				{ "mode", 3 }
			};
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		public static void Cmd_attend_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "attend_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		/// <summary>
		/// The fields of online_answer_t are copied into a nested "data" object under protocol key
		/// names, e.g. queNum becomes que_num and decimalCnt becomes decimal.
		/// </summary>
		public static void Cmd_online_answer_start(online_answer_t ans)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object> { { "fun", "online_answer_start" } };
			Dictionary<string, object> data = new Dictionary<string, object>();
            data["type"] = ans.type;
            data["id"] = ans.id;
            data["mode"] = ans.mode;
            data["encrypt"] = ans.encrypt;
            data["modify"] = ans.modify;
            data["forced"] = ans.forced;
            data["que_num"] = ans.queNum;
            data["opt_num"] = ans.optNum;
            data["ans_num"] = ans.ansNum;
            data["decimal"] = ans.decimalCnt;
            data["min"] = ans.rangeMin;
            data["max"] = ans.rangeMax;
            data["title"] = ans.title;
			dictionary["data"] = data;
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(dictionary) + "\n");
		}

		/// <summary>
		/// The UID list is built from wxsj_dtqlist in list order and always ends with an extra 0
		/// entry, e.g. devices 10 and 20 give [10,20,0]. The file is opened only to learn its
		/// length. The command carries the full path as image_name, the size as a string and the
		/// literal "NULL" as image_data, with channel and rate taken from Class_rp552a_para.
		/// </summary>
		public static void Cmd_wxsj_dfu_start(string filepath)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			List<uint> list = new List<uint>();
			for (int i = 0; i < Class_rp552a_para.wxsj_dtqlist.Count; i++)
			{
				list.Add(Convert.ToUInt32(Class_rp552a_para.wxsj_dtqlist[i].uid));
			}
			list.Add(0u);
			FileStream fileStream = new FileStream(filepath.Trim(), FileMode.Open, FileAccess.Read);
			BinaryReader binaryReader = new BinaryReader(fileStream);
			int image_size = (int)fileStream.Length;
			binaryReader.ReadBytes(image_size);
			binaryReader.Close();
			dictionary["fun"] = "wxsj_dfu_start";
			dictionary["tx_ch"] = Class_rp552a_para.wxsj_txch;
			dictionary["rx_ch"] = Class_rp552a_para.wxsj_rxch;
			dictionary["rate"] = Class_rp552a_para.wxsj_time;
			dictionary["image_name"] = filepath;
			dictionary["uidlist"] = list;
			dictionary["image_size"] = image_size.ToString();
			dictionary["image_data"] = "NULL";
			dictionary["image_id"] = "0";
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(dictionary) + "\n");
		}

		public static void Cmd_wxsj_dfu_stop()
		{
			Dictionary<string, object> value = new Dictionary<string, object> { { "fun", "wxsj_dfu_stop" } };
			Class_socket_msg.SendMsg(JsonConvert.SerializeObject(value) + "\n");
		}

		/// <summary>
		/// Only events whose dev is "RP552A" are applied. Their event text is stored as dev_status
		/// as it arrives. A "disconnected" event also empties the attendance data and the device
		/// list and resets the shown device fields to "NC" before requesting a UI refresh.
		/// </summary>
		public static void func_jsq_pnp_event(string json)
		{
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			string dev = dictionary["dev"].ToString();
			string pnp_event = dictionary["event"].ToString();
			if (dev == "RP552A")
			{
				Class_rp552a_para.devs_info.dev_status = pnp_event;
				if (pnp_event == "disconnected")
				{
					Class_rp552a_para.attend_dic.Clear();
					Class_rp552a_para.ht44_attend_list.Clear();
					Class_rp552a_para.devs_info.soft_ware = "NC";
					Class_rp552a_para.devs_info.device_type = "NC";
					Class_rp552a_para.devs_info.rf_ch = "NC";
					Class_rp552a_para.devs_info.power = "NC";
					Class_rp552a_para.ht44_msg_list.Clear();
					Class_rp552a_para.updata_ui = true;
				}
			}
		}

		public static void func_get_dev_info(string json)
		{
		}

		/// <summary>
		/// Keeps one record per uID in attend_dic and rebuilds ht44_attend_list from it, so the
		/// list holds the latest report per device. The UI flag is lowered while the list is
		/// emptied and refilled and raised again only at the end.
		/// </summary>
		public static void func_attend_update(string json)
		{
			attend_update_t attend = new attend_update_t();
			Class_rp552a_para.updata_ui = false;
			JObject jObject = JObject.Parse(json);
			attend.dev_sn = jObject.Value<string>("dev_sn");
			attend.time = jObject.Value<string>("time");
			attend.uid = jObject.Value<string>("uID");
			// Power 0 maps to the low-battery text and any other value to the powered text. Status
			// 1 maps to the in-class text and every other value to the away text.
			attend.power = jObject.Value<int>("power") == 0 ? "电量低" : "有电";
			attend.status = jObject.Value<int>("status") == 1 ? "在班级" : "离开";
			attend.rssi = jObject.Value<string>("rssi");
			// Dictionary.Add throws on a duplicate key, so an existing record is removed first and
			// the newest report replaces it.
			if (Class_rp552a_para.attend_dic.ContainsKey(attend.uid))
			{
				Class_rp552a_para.attend_dic.Remove(attend.uid);
			}
			Class_rp552a_para.attend_dic.Add(attend.uid, attend);
			Class_rp552a_para.ht44_attend_list.Clear();
			foreach (attend_update_t value in Class_rp552a_para.attend_dic.Values)
			{
				Class_rp552a_para.ht44_attend_list.Add(value);
			}
			Class_rp552a_para.updata_ui = true;
		}

		/// <summary>
		/// Applies the device-info reply. It copies the device fields into devs_info and marks the
		/// device "connected". It then replaces ht44_msg_list with the entries of the first port's
		/// list, so the counters and answers of earlier entries are discarded.
		/// </summary>
		public static void func_get_wl_list(string json)
		{
			Class_rp552a_para.Firsttime = false;
			JObject jObject = JObject.Parse(json);
			Class_rp552a_para.devs_info.device_type = jObject.Value<string>("dev");
			Class_rp552a_para.devs_info.soft_ware = jObject.Value<string>("version");
			Class_rp552a_para.devs_info.rf_ch = jObject.Value<string>("rf_ch");
			Class_rp552a_para.devs_info.tx_ch = jObject.Value<string>("tx_ch");
			Class_rp552a_para.devs_info.rx_ch = jObject.Value<string>("rx_ch");
			Class_rp552a_para.devs_info.power = jObject.Value<string>("tx_power");
			Class_rp552a_para.devs_info.sdk_ver = jObject.Value<string>("sdk_ver");
			Class_rp552a_para.devs_info.hardware = jObject.Value<string>("hardware");
			Class_rp552a_para.devs_info.dev_status = "connected";
			Class_rp552a_para.ht44_msg_list.Clear();
			// Only ports[0] is read. Each item contributes its uID and pos, and the
			// firmware-update fields start at zero and "IDLE".
			JArray jArray = JArray.Parse(jObject["ports"][0]["list"].ToString());
			for (int i = 0; i < jArray.Count; i++)
			{
				JObject item = JObject.Parse(jArray[i].ToString());
				class_ht44_msg ht44_msg = new class_ht44_msg();
				ht44_msg.uid = item.Value<string>("uID");
				ht44_msg.pos = item.Value<int>("pos");
				ht44_msg.wxsj_pack_size = 0;
				ht44_msg.wxsj_pack_num = 0;
				ht44_msg.wxsj_status = "IDLE";
				Class_rp552a_para.ht44_msg_list.Add(ht44_msg);
			}
			Class_rp552a_para.updata_ui = true;
		}

		/// <summary>
		/// A result of 0 adds the tag to ans_status once, because the Contains check stops a second
		/// copy. A result of 5 shows a message asking the user to stop name configuration first, in
		/// Chinese when langu_flag is 0 and in English otherwise. Any other result changes nothing.
		/// The two homework start handlers below follow the same pattern with their own tags.
		/// </summary>
		public static void func_answer_start(string json)
		{
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			uint result = Convert.ToUInt32(dictionary["result"]);
			if (result == 0 && !Class_rp552a_para.devs_info.ans_status.Contains("在线答题 "))
			{
				Class_rp552a_para.devs_info.ans_status += "在线答题 ";
			}
			if (result == 5)
			{
				if (Class_rp552a_language.langu_flag == 0)
				{
					MessageBox.Show("请先停止配置姓名！");
				}
				else
				{
					MessageBox.Show("Please Stop Config Name First！");
				}
			}
		}

		public static void func_homework_start(string json)
		{
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			uint result = Convert.ToUInt32(dictionary["result"]);
			if (result == 0 && !Class_rp552a_para.devs_info.ans_status.Contains("下发作业 "))
			{
				Class_rp552a_para.devs_info.ans_status += "下发作业 ";
			}
			if (result == 5)
			{
				if (Class_rp552a_language.langu_flag == 0)
				{
					MessageBox.Show("请先停止配置姓名！");
				}
				else
				{
					MessageBox.Show("Please Stop Config Name First！");
				}
			}
		}

		public static void func_homework_update_start(string json)
		{
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			uint result = Convert.ToUInt32(dictionary["result"]);
			if (result == 0 && !Class_rp552a_para.devs_info.ans_status.Contains("收取作业 "))
			{
				Class_rp552a_para.devs_info.ans_status += "收取作业 ";
			}
			if (result == 5)
			{
				if (Class_rp552a_language.langu_flag == 0)
				{
					MessageBox.Show("请先停止配置姓名！");
				}
				else
				{
					MessageBox.Show("Please Stop Config Name First！");
				}
			}
		}

		/// <summary>
		/// A successful answer_stop reply removes all three activity tags (online answer, homework
		/// send, homework collect), whichever of them are present. Each tag includes its trailing
		/// space, so Replace leaves no gap, e.g. "A B " minus "A " gives "B ".
		/// </summary>
		public static void func_answer_stop(string json)
		{
			if (Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["result"]) == 0 && Class_rp552a_para.devs_info.ans_status.Contains("在线答题 "))
			{
				Class_rp552a_para.devs_info.ans_status = Class_rp552a_para.devs_info.ans_status.Replace("在线答题 ", "");
			}
			if (Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["result"]) == 0 && Class_rp552a_para.devs_info.ans_status.Contains("下发作业 "))
			{
				Class_rp552a_para.devs_info.ans_status = Class_rp552a_para.devs_info.ans_status.Replace("下发作业 ", "");
			}
			if (Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["result"]) == 0 && Class_rp552a_para.devs_info.ans_status.Contains("收取作业 "))
			{
				Class_rp552a_para.devs_info.ans_status = Class_rp552a_para.devs_info.ans_status.Replace("收取作业 ", "");
			}
		}

		/// <summary>
		/// Unlike the other start handlers, both bind branches overwrite ans_status with a single
		/// tag instead of appending to it, so any other tags present are dropped.
		/// </summary>
		public static void func_wireless_bind_start(string json)
		{
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			uint result = Convert.ToUInt32(dictionary["result"]);
			// A reply that carries a pin stores it and sets the manual-bind tag whatever its
			// result. Without a pin, only result 0 sets the auto-bind tag. The result-5 message is
			// shown independently of both branches.
			if (dictionary.ContainsKey("pin"))
			{
				Class_rp552a_para.handband_pin = dictionary["pin"].ToString();
				if (!Class_rp552a_para.devs_info.ans_status.Contains("手动绑定 "))
				{
					Class_rp552a_para.devs_info.ans_status = "手动绑定 ";
				}
			}
			else if (result == 0 && !Class_rp552a_para.devs_info.ans_status.Contains("自动绑定 "))
			{
				Class_rp552a_para.devs_info.ans_status = "自动绑定 ";
			}
			if (result == 5)
			{
				if (Class_rp552a_language.langu_flag == 0)
				{
					MessageBox.Show("请先停止配置姓名！");
				}
				else
				{
					MessageBox.Show("Please Stop Config Name First！");
				}
			}
		}

		/// <summary>
		/// A successful stop reply removes whichever bind tag is present. Failed replies leave
		/// ans_status unchanged.
		/// </summary>
		public static void func_wireless_bind_stop(string json)
		{
			if (Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["result"]) == 0)
			{
				if (Class_rp552a_para.devs_info.ans_status.Contains("手动绑定 "))
				{
					Class_rp552a_para.devs_info.ans_status = Class_rp552a_para.devs_info.ans_status.Replace("手动绑定 ", "");
				}
				if (Class_rp552a_para.devs_info.ans_status.Contains("自动绑定 "))
				{
					Class_rp552a_para.devs_info.ans_status = Class_rp552a_para.devs_info.ans_status.Replace("自动绑定 ", "");
				}
			}
		}

		/// <summary>
		/// The result-5 message, which asks the user to stop binding and answering first, appears
		/// only while config_name_flag is set. Clearing the flag means it is shown once per attempt
		/// even if more result-5 replies arrive.
		/// </summary>
		public static void func_name_start(string json)
		{
			uint result = Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["result"]);
			if (result == 0 && !Class_rp552a_para.devs_info.ans_status.Contains("配置姓名 "))
			{
				Class_rp552a_para.devs_info.ans_status += "配置姓名 ";
			}
			if (result == 5 && Class_rp552a_para.config_name_flag)
			{
				Class_rp552a_para.config_name_flag = false;
				if (Class_rp552a_language.langu_flag == 0)
				{
					MessageBox.Show("请先停止绑定和答题操作！");
				}
				else
				{
					MessageBox.Show("Please Stop Band and Answer First！");
				}
			}
		}

		public static void func_name_stop(string json)
		{
			if (Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["result"]) == 0 && Class_rp552a_para.devs_info.ans_status.Contains("配置姓名 "))
			{
				Class_rp552a_para.devs_info.ans_status = Class_rp552a_para.devs_info.ans_status.Replace("配置姓名 ", "");
			}
		}

		public static void func_white_list_delete(string json)
		{
		}

		/// <summary>
		/// Each card uID enters read_card_uid_list at most once. updata_cardlist is raised only
		/// when a new uID was added, so repeated reads of the same card do not trigger a refresh.
		/// </summary>
		public static void func_card_update(string json)
		{
			uint uid = Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["uID"]);
			if (!Class_rp552a_para.read_card_uid_list.Contains(uid))
			{
				Class_rp552a_para.read_card_uid_list.Add(uid);
				Class_rp552a_para.updata_cardlist = true;
			}
		}

		/// <summary>
		/// The uID goes through uint and back to text so that it matches the decimal strings stored
		/// in ht44_msg_list. Reports from uIDs not in the list are ignored, yet updata_ui is still
		/// raised. Every matching entry is updated because the loop does not stop at the first
		/// match.
		/// </summary>
		public static void func_raise_hand_update(string json)
		{
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			string uid = Convert.ToUInt32(dictionary["uID"]).ToString();
			string rssi = dictionary["rssi"].ToString();
			for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
			{
				if (Class_rp552a_para.ht44_msg_list[i].uid == uid)
				{
					Class_rp552a_para.ht44_msg_list[i].raise_count++;
					Class_rp552a_para.ht44_msg_list[i].rssi = rssi;
				}
			}
			Class_rp552a_para.updata_ui = true;
		}

		public static void func_sign_in_update(string json)
		{
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			string uid = Convert.ToUInt32(dictionary["uID"]).ToString();
			string rssi = dictionary["rssi"].ToString();
			for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
			{
				if (Class_rp552a_para.ht44_msg_list[i].uid == uid)
				{
					Class_rp552a_para.ht44_msg_list[i].sign_count++;
					Class_rp552a_para.ht44_msg_list[i].rssi = rssi;
				}
			}
			Class_rp552a_para.updata_ui = true;
		}

		/// <summary>
		/// Records an answer report. The device entry is created if missing, its ans_count is
		/// increased and its rssi is stored, and the answers are summarized. The first answer from
		/// a uID also adds it to Form_RP552A.answers_uidlist and increases answers_count, so that
		/// count is the number of distinct responders.
		/// </summary>
		public static void func_answer_update(string json)
		{
			// Any exception anywhere in this block, from parsing or from processing, sends control
			// to the catch, which reparses as ans_json2_t and repeats the same steps.
			try
			{
				ans_json_t ans = (ans_json_t)JsonConvert.DeserializeObject(json, typeof(ans_json_t));
				string uid = ans.uID.ToString();
				bool found = false;
				for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
				{
					if (Class_rp552a_para.ht44_msg_list[i].uid == uid)
					{
						found = true;
						break;
					}
				}
				if (!found)
				{
					class_ht44_msg ht44_msg = new class_ht44_msg();
					ht44_msg.uid = uid;
					ht44_msg.band_count = 0;
					ht44_msg.wxsj_pack_size = 0;
					ht44_msg.wxsj_pack_num = 0;
					ht44_msg.wxsj_status = "IDLE";
					Class_rp552a_para.ht44_msg_list.Add(ht44_msg);
				}
				for (int j = 0; j < Class_rp552a_para.ht44_msg_list.Count; j++)
				{
					if (Class_rp552a_para.ht44_msg_list[j].uid == uid)
					{
						found = true;
						Class_rp552a_para.ht44_msg_list[j].ans_count++;
						Class_rp552a_para.ht44_msg_list[j].rssi = ans.rssi;
						string ans_text = string.Empty;
						int answered = 0;
						// Each answer is bracketed and non-empty answers are counted. For example,
						// the answers A, empty and BC give "[A][][BC]" with ans_pencent "2/3".
						for (int k = 0; k < ans.ans_str.Count; k++)
						{
							ans_text = ans_text + "[" + ans.ans_str[k].answer + "]";
							if (ans.ans_str[k].answer != "")
							{
								answered++;
							}
						}
						if (!Form_RP552A.answers_uidlist.Contains(uid))
						{
							Form_RP552A.answers_uidlist.Add(uid);
							Form_RP552A.answers_count++;
						}
						Class_rp552a_para.ht44_msg_list[j].ans_json = ans.ans_str;
						Class_rp552a_para.ht44_msg_list[j].ans_pencent = answered.ToString() + "/" + ans.ans_str.Count.ToString();
						Class_rp552a_para.ht44_msg_list[j].ans_str = ans_text;
					}
				}
				Class_rp552a_para.updata_ui = true;
			}
			catch
			{
				// Exceptions from this second attempt are caught and dropped, so a report that
				// fails both ways leaves no message and does not raise updata_ui.
				try
				{
					ans_json2_t ans = (ans_json2_t)JsonConvert.DeserializeObject(json, typeof(ans_json2_t));
					string uid = ans.uID.ToString();
					bool found = false;
					for (int l = 0; l < Class_rp552a_para.ht44_msg_list.Count; l++)
					{
						if (Class_rp552a_para.ht44_msg_list[l].uid == uid)
						{
							found = true;
							break;
						}
					}
					if (!found)
					{
						class_ht44_msg ht44_msg = new class_ht44_msg();
						ht44_msg.uid = uid;
						ht44_msg.band_count = 0;
						ht44_msg.wxsj_pack_size = 0;
						ht44_msg.wxsj_pack_num = 0;
						ht44_msg.wxsj_status = "IDLE";
						Class_rp552a_para.ht44_msg_list.Add(ht44_msg);
					}
					for (int m = 0; m < Class_rp552a_para.ht44_msg_list.Count; m++)
					{
						if (Class_rp552a_para.ht44_msg_list[m].uid == uid)
						{
							Class_rp552a_para.ht44_msg_list[m].ans_count++;
							Class_rp552a_para.ht44_msg_list[m].rssi = ans.rssi;
							string ans_text = string.Empty;
							int answered = 0;
							for (int n = 0; n < ans.ans_str.Count; n++)
							{
								ans_text = ans_text + "[" + ans.ans_str[n].answer + "]";
								if (ans.ans_str[n].answer != "")
								{
									answered++;
								}
							}
							if (!Form_RP552A.answers_uidlist.Contains(uid))
							{
								Form_RP552A.answers_uidlist.Add(uid);
								Form_RP552A.answers_count++;
							}
							Class_rp552a_para.ht44_msg_list[m].ans_json = ans.ans_str;
							Class_rp552a_para.ht44_msg_list[m].ans_pencent = answered.ToString() + "/" + ans.ans_str.Count.ToString();
							Class_rp552a_para.ht44_msg_list[m].ans_str = ans_text;
						}
					}
					Class_rp552a_para.updata_ui = true;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Same steps as func_answer_update, including the ans_json2_t fallback, but homework
		/// reports do not touch Form_RP552A.answers_uidlist or answers_count.
		/// </summary>
		public static void func_homework_update(string json)
		{
			try
			{
				ans_json_t ans = (ans_json_t)JsonConvert.DeserializeObject(json, typeof(ans_json_t));
				string uid = ans.uID.ToString();
				bool found = false;
				for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
				{
					if (Class_rp552a_para.ht44_msg_list[i].uid == uid)
					{
						found = true;
						break;
					}
				}
				if (!found)
				{
					class_ht44_msg ht44_msg = new class_ht44_msg();
					ht44_msg.uid = uid;
					ht44_msg.band_count = 0;
					ht44_msg.wxsj_pack_size = 0;
					ht44_msg.wxsj_pack_num = 0;
					ht44_msg.wxsj_status = "IDLE";
					Class_rp552a_para.ht44_msg_list.Add(ht44_msg);
				}
				for (int j = 0; j < Class_rp552a_para.ht44_msg_list.Count; j++)
				{
					if (Class_rp552a_para.ht44_msg_list[j].uid == uid)
					{
						Class_rp552a_para.ht44_msg_list[j].ans_count++;
						Class_rp552a_para.ht44_msg_list[j].rssi = ans.rssi;
						string ans_text = string.Empty;
						int answered = 0;
						for (int k = 0; k < ans.ans_str.Count; k++)
						{
							ans_text = ans_text + "[" + ans.ans_str[k].answer + "]";
							if (ans.ans_str[k].answer != "")
							{
								answered++;
							}
						}
						Class_rp552a_para.ht44_msg_list[j].ans_json = ans.ans_str;
						Class_rp552a_para.ht44_msg_list[j].ans_pencent = answered.ToString() + "/" + ans.ans_str.Count.ToString();
						Class_rp552a_para.ht44_msg_list[j].ans_str = ans_text;
					}
				}
				Class_rp552a_para.updata_ui = true;
			}
			catch
			{
				try
				{
					ans_json2_t ans = (ans_json2_t)JsonConvert.DeserializeObject(json, typeof(ans_json2_t));
					string uid = ans.uID.ToString();
					bool found = false;
					for (int l = 0; l < Class_rp552a_para.ht44_msg_list.Count; l++)
					{
						if (Class_rp552a_para.ht44_msg_list[l].uid == uid)
						{
							found = true;
							break;
						}
					}
					if (!found)
					{
						class_ht44_msg ht44_msg = new class_ht44_msg();
						ht44_msg.uid = uid;
						ht44_msg.band_count = 0;
						ht44_msg.wxsj_pack_size = 0;
						ht44_msg.wxsj_pack_num = 0;
						ht44_msg.wxsj_status = "IDLE";
						Class_rp552a_para.ht44_msg_list.Add(ht44_msg);
					}
					for (int m = 0; m < Class_rp552a_para.ht44_msg_list.Count; m++)
					{
						if (Class_rp552a_para.ht44_msg_list[m].uid == uid)
						{
							Class_rp552a_para.ht44_msg_list[m].ans_count++;
							Class_rp552a_para.ht44_msg_list[m].rssi = ans.rssi;
							string ans_text = string.Empty;
							int answered = 0;
							for (int n = 0; n < ans.ans_str.Count; n++)
							{
								ans_text = ans_text + "[" + ans.ans_str[n].answer + "]";
								if (ans.ans_str[n].answer != "")
								{
									answered++;
								}
							}
							Class_rp552a_para.ht44_msg_list[m].ans_json = ans.ans_str;
							Class_rp552a_para.ht44_msg_list[m].ans_pencent = answered.ToString() + "/" + ans.ans_str.Count.ToString();
							Class_rp552a_para.ht44_msg_list[m].ans_str = ans_text;
						}
					}
					Class_rp552a_para.updata_ui = true;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Overwrites the display text of the matching entry with a collection-success message
		/// followed by the reported numberID. The earlier answer summary in ans_str is replaced,
		/// while ans_json keeps the parsed answers.
		/// </summary>
		public static void func_homework_confirm(string json)
		{
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			string uid = Convert.ToUInt32(dictionary["uID"]).ToString();
			uint number_id = Convert.ToUInt32(dictionary["numberID"]);
			for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
			{
				if (Class_rp552a_para.ht44_msg_list[i].uid == uid)
				{
					Class_rp552a_para.ht44_msg_list[i].ans_str = "家庭作业收取成功：" + number_id.ToString();
				}
			}
			Class_rp552a_para.updata_ui = true;
		}

		public static void func_name_update(string json)
		{
			string uid = Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["uID"]).ToString();
			for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
			{
				if (Class_rp552a_para.ht44_msg_list[i].uid == uid)
				{
					Class_rp552a_para.ht44_msg_list[i].config_status = "Config OK";
				}
			}
			Class_rp552a_para.updata_ui = true;
		}

		/// <summary>
		/// Records a bind report. The loop leaves i equal to Count only when the uID was not
		/// found, and that is how a new entry is detected afterwards.
		/// </summary>
		public static void func_update_wireless_card_info(string json)
		{
			// JSON.NET fills the Hashtable with JSON values, and ToString yields their text, so a
			// numeric uID becomes its decimal string.
			Hashtable hashtable = JsonConvert.DeserializeObject(json, typeof(Hashtable)) as Hashtable;
			string uid = hashtable["uID"].ToString();
			int i = 0;
			int index = 0;
			for (i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
			{
				if (Class_rp552a_para.ht44_msg_list[i].uid == uid)
				{
					// The presence of name_ID is tested on the raw JSON text, not on the parsed
					// keys, both here and when a new entry is created below.
					if (json.Contains("name_ID"))
					{
						Class_rp552a_para.ht44_msg_list[i].config_name = hashtable["name_ID"].ToString();
					}
					Class_rp552a_para.ht44_msg_list[i].band_count++;
					break;
				}
			}
			if (i == Class_rp552a_para.ht44_msg_list.Count)
			{
				class_ht44_msg ht44_msg = new class_ht44_msg();
				ht44_msg.uid = uid;
				ht44_msg.band_count = 1;
				ht44_msg.wxsj_pack_size = 0;
				ht44_msg.wxsj_pack_num = 0;
				ht44_msg.wxsj_status = "IDLE";
				if (json.Contains("name_ID"))
				{
					ht44_msg.config_name = hashtable["name_ID"].ToString();
				}
				Class_rp552a_para.ht44_msg_list.Add(ht44_msg);
			}
			// When a rep_uID is reported, the entry with that uID is removed after the current uID
			// has been recorded. A bind therefore replaces the old device in the list. If no entry
			// has that uID, nothing is removed.
			if (json.Contains("rep_uID"))
			{
				string rep_uid = hashtable["rep_uID"].ToString();
				for (index = 0; index < Class_rp552a_para.ht44_msg_list.Count; index++)
				{
					if (Class_rp552a_para.ht44_msg_list[index].uid == rep_uid)
					{
						break;
					}
				}
				if (index < Class_rp552a_para.ht44_msg_list.Count)
				{
					Class_rp552a_para.ht44_msg_list.RemoveAt(index);
				}
			}
			Class_rp552a_para.updata_ui = true;
		}

		/// <summary>
		/// Builds one slash-separated text per status entry and stores it in ans_str of the
		/// matching device, adding the device if it is absent. Example: volt "3.9", hver "1", sver
		/// "2", valid 1, rfid 0, online 1 gives "volt:3.9/hver:1/sver:2/valid:1/rfid:0/online:1".
		/// </summary>
		public static void func_update_dtq_status(string json)
		{
			status_json_t status = (status_json_t)JsonConvert.DeserializeObject(json, typeof(status_json_t));
			for (int i = 0; i < status.status_list.Count; i++)
			{
				string status_text = "";
				status_text = status_text + "volt:" + status.status_list[i].volt + "/";
				status_text = status_text + "hver:" + status.status_list[i].hver + "/";
				status_text = status_text + "sver:" + status.status_list[i].sver + "/";
				status_text = status_text + "valid:" + status.status_list[i].valid + "/";
				status_text = status_text + "rfid:" + status.status_list[i].rfid + "/";
				status_text = status_text + "online:" + status.status_list[i].online;
				bool found = false;
				for (int j = 0; j < Class_rp552a_para.ht44_msg_list.Count; j++)
				{
					if (Class_rp552a_para.ht44_msg_list[j].uid == status.status_list[i].uID.ToString())
					{
						Class_rp552a_para.ht44_msg_list[j].ans_str = status_text;
						found = true;
						break;
					}
				}
				if (!found)
				{
					class_ht44_msg ht44_msg = new class_ht44_msg();
					ht44_msg.uid = status.status_list[i].uID.ToString();
					ht44_msg.band_count = 0;
					ht44_msg.wxsj_pack_size = 0;
					ht44_msg.wxsj_pack_num = 0;
					ht44_msg.wxsj_status = "IDLE";
					ht44_msg.ans_str = status_text;
					Class_rp552a_para.ht44_msg_list.Add(ht44_msg);
				}
			}
			Class_rp552a_para.updata_ui = true;
		}

		/// <summary>
		/// Upserts a firmware-update progress report into wxsj_dtqlist and marks it "Running". If
		/// the loop ends with i equal to Count, no entry had the uID and a new one is appended. It
		/// raises wxsj_updata_ui, a flag separate from the main list's updata_ui.
		/// </summary>
		public static void func_wxsj_status_updata(string json)
		{
			int i = 0;
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			uint uid = Convert.ToUInt32(dictionary["uID"]);
			int pack_size = Convert.ToInt32(dictionary["pack_size"]);
			int pack_num = Convert.ToInt32(dictionary["pack_num"]);
			for (i = 0; i < Class_rp552a_para.wxsj_dtqlist.Count; i++)
			{
				if (Class_rp552a_para.wxsj_dtqlist[i].uid == uid.ToString())
				{
					Class_rp552a_para.wxsj_dtqlist[i].pack_size = pack_size;
					Class_rp552a_para.wxsj_dtqlist[i].pack_num = pack_num;
					Class_rp552a_para.wxsj_dtqlist[i].status = "Running";
					break;
				}
			}
			if (i == Class_rp552a_para.wxsj_dtqlist.Count)
			{
				DTQlist dtq = new DTQlist();
				dtq.uid = uid.ToString();
				dtq.pack_size = pack_size;
				dtq.pack_num = pack_num;
				dtq.status = "Running";
				Class_rp552a_para.wxsj_dtqlist.Add(dtq);
			}
			Class_rp552a_para.wxsj_updata_ui = true;
		}

		public static void func_wxsj_dfu_start(string json)
		{
		}

		public static void func_wxsj_dfu_stop(string json)
		{
		}

		/// <summary>
		/// Resets the device's progress to zero and its status to "IDLE", creating the entry if the
		/// uID is new, by the same i == Count test as the progress handler.
		/// </summary>
		public static void func_wxsj_uid_start(string json)
		{
			int i = 0;
			uint uid = Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["uID"]);
			for (i = 0; i < Class_rp552a_para.wxsj_dtqlist.Count; i++)
			{
				if (Class_rp552a_para.wxsj_dtqlist[i].uid == uid.ToString())
				{
					Class_rp552a_para.wxsj_dtqlist[i].pack_size = 0;
					Class_rp552a_para.wxsj_dtqlist[i].pack_num = 0;
					Class_rp552a_para.wxsj_dtqlist[i].status = "IDLE";
					break;
				}
			}
			if (i == Class_rp552a_para.wxsj_dtqlist.Count)
			{
				DTQlist dtq = new DTQlist();
				dtq.uid = uid.ToString();
				dtq.pack_size = 0;
				dtq.pack_num = 0;
				dtq.status = "IDLE";
				Class_rp552a_para.wxsj_dtqlist.Add(dtq);
			}
			Class_rp552a_para.wxsj_updata_ui = true;
		}

		/// <summary>
		/// Marks a device finished by setting pack_num equal to pack_size and the status to "Stop".
		/// </summary>
		public static void func_wxsj_uid_stop(string json)
		{
			int i = 0;
			uint uid = Convert.ToUInt32(((Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>)))["uID"]);
			for (i = 0; i < Class_rp552a_para.wxsj_dtqlist.Count; i++)
			{
				if (Class_rp552a_para.wxsj_dtqlist[i].uid == uid.ToString())
				{
					Class_rp552a_para.wxsj_dtqlist[i].pack_num = Class_rp552a_para.wxsj_dtqlist[i].pack_size;
					// wxsj_cnt is increased only on the change into "Stop", so repeated stop
					// reports for one uID count once. A stop for an unknown uID adds a new stopped
					// entry and counts it.
					if (Class_rp552a_para.wxsj_dtqlist[i].status != "Stop")
					{
						Class_rp552a_para.wxsj_dtqlist[i].status = "Stop";
						Class_rp552a_para.wxsj_cnt++;
						break;
					}
					Class_rp552a_para.wxsj_dtqlist[i].status = "Stop";
					break;
				}
			}
			if (i == Class_rp552a_para.wxsj_dtqlist.Count)
			{
				DTQlist dtq = new DTQlist();
				dtq.uid = uid.ToString();
				dtq.pack_size = 0;
				dtq.pack_num = 0;
				dtq.status = "Stop";
				Class_rp552a_para.wxsj_cnt++;
				Class_rp552a_para.wxsj_dtqlist.Add(dtq);
			}
			Class_rp552a_para.wxsj_updata_ui = true;
		}

		public static void func_dfu_status_updata(string json)
		{
		}

		public static void func_dfu_start(string json)
		{
		}

		public static void func_dfu_stop(string json)
		{
		}

		/// <summary>
		/// Copies the reported size, offset and buffer length into the static fields of
		/// Form_update_fw. Each value must fit a uint, or Convert.ToUInt32 throws before the
		/// remaining fields are set.
		/// </summary>
		public static void func_image_info_update(string json)
		{
			Dictionary<string, object> dictionary = (Dictionary<string, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<string, object>));
			Form_update_fw.f_size = Convert.ToUInt32(dictionary["f_size"]);
			Form_update_fw.offset = Convert.ToUInt32(dictionary["offset"]);
			Form_update_fw.buf_len = Convert.ToUInt32(dictionary["buf_len"]);
		}

		public static string StringToUnicode(string s)
		{
			char[] chars = s.ToCharArray();
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < chars.Length; i++)
			{
				byte[] bytes = Encoding.Unicode.GetBytes(chars[i].ToString());
				if (bytes[1] != 0 || bytes[0] > 128)
				{
					stringBuilder.Append(string.Format("\\u{0:X2}{1:X2}", bytes[1], bytes[0]));
				}
				else
				{
					stringBuilder.Append(chars[i]);
				}
			}
			return stringBuilder.ToString();
		}
	}
}
