/*
 * Base class that keeps its own fields in PlayerPrefs by reflection. The constructor loads them,
 * and save writes them back, each under the key "<runtime type name>_<field name>". Both calls end
 * with onReload so subclasses can react.
 */
using System;
using UnityEngine;
using System.Reflection;


public class ClassSerializer
{
	string m_keyname;
	public ClassSerializer()
	{
		// load runs from the base constructor. Subclass field initializers have already run by
		// then, but a subclass constructor body runs afterwards and can overwrite the loaded
		// values.
		m_keyname = this.GetType().Name;
		load();
	}

	// 초기 디바이스 값을 불러옴.
	public virtual void load()
	{
		// Only bool, long, int and string fields are read; other types are skipped. A field's
		// current value is the default, so a missing key leaves it unchanged.
		FieldInfo[] fi = this.GetType().GetFields(BindingFlags.Public|BindingFlags.Instance|BindingFlags.NonPublic);
		for (int i = 0; i < fi.Length; i++ )
		{
			string key = m_keyname + "_" + fi[i].Name;
			if (fi[i].FieldType == typeof(Boolean))
			{
				Boolean org = (Boolean)fi[i].GetValue(this);
				// Booleans are stored as 0 or 1, and any non-zero stored value reads back as true.
				var v = PlayerPrefs.GetInt(key, org == false ? 0 : 1);
				Boolean bv = v == 0 ? false : true;
				fi[i].SetValue(this, bv);
			}
			else if (fi[i].FieldType == typeof(Int64))
			{
				Int64 org = (Int64)fi[i].GetValue(this);
                // Longs are stored as text because PlayerPrefs ints are 32-bit; for example,
                // 5000000000 is kept as "5000000000".
                var v = PlayerPrefs.GetString(key, org.ToString());
                Int64 iv = Convert.ToInt64(v);
                fi[i].SetValue(this, iv);
			}
			else if (fi[i].FieldType == typeof(Int32) )
			{
				Int32 org = (Int32) fi[i].GetValue(this);
				var v = PlayerPrefs.GetInt(key, org);
				fi[i].SetValue(this, v );	
			}
			else if( fi[i].FieldType == typeof(String))
			{
				String org = (String)fi[i].GetValue(this);
                var v = PlayerPrefs.GetString(key, org);
                fi[i].SetValue(this, v);
			}

		}

		onReload();
	}

	public virtual void save()
	{
		FieldInfo[] fi = this.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
		for (int i = 0; i < fi.Length; i++)
		{
			string key = m_keyname + "_" + fi[i].Name;
			if (fi[i].FieldType == typeof(Boolean))
			{
				Boolean bv =(Boolean) fi[i].GetValue(this);
				PlayerPrefs.SetInt(key, bv == false ? 0 : 1);
			}
			else if (fi[i].FieldType == typeof(Int64))
			{
				Int64 v = (Int64)fi[i].GetValue(this);
                PlayerPrefs.SetString(key, v.ToString());
			}
			else if (fi[i].FieldType == typeof(Int32))
			{
				Int32 v = (Int32)fi[i].GetValue(this);
				PlayerPrefs.SetInt(key, v);
			}
			else if (fi[i].FieldType == typeof(String))
			{
				String v = (String)fi[i].GetValue(this);
				PlayerPrefs.SetString(key, v);
			}
		}
		onReload();
	}
	protected virtual void onReload()
	{
	}

}
