/*
 * Reads and edits values in an XML document held as a string, addressing a group of entries by a
 * path built from two node names joined by a fixed separator. Each call parses the string afresh
 * and asks XmlHelper.GetNodeNames for the entry names under that path. It then scans those names
 * for a name or attribute match, and reads or writes a value through the path extended by entry
 * name and attribute name. Short overloads fill in fixed root node names, and SetAttribute returns
 * the edited document through its ref argument.
 */
using System.Xml;
using System.IO;

public static class XmlValueHelper
{
	#region 从整个根目录中查找作为数组元素返回
	public static string[] GetNames(string by)
	{
		// Supplies the fixed root node names and passes by as the XML text.
		return GetNames(ResourceStrings.kzw(825030900), ResourceStrings.kzw(824988831),by);
	}
	#endregion 从整个根目录中查找作为数组元素返回 End
	#region 从指定xml节点查找属性节点的值返回一个数组
	public static string[] GetNames(string by, string objs, string xmlstr)
	{
		string targetnode=by+ResourceStrings.kzw(825012428)+objs;
		XmlDocument doc= new XmlDocument();
	
		// With a null resolver, the parser does not fetch any external DTD or entity that the
		// string refers to.
		doc.Load(new XmlTextReader(new StringReader(xmlstr)){XmlResolver=null});
		
		return XmlHelper.GetNodeNames(doc,targetnode);
	}
	#endregion 从指定xml节点查找属性节点的值返回一个数组 End
	#region 从整个根目录中查找指定属性的属性值返回
	public static string GetAttribute(string by,string objs,string xmlstr)
	{
		return GetAttribute(ResourceStrings.kzw(825030900), ResourceStrings.kzw(824988831),by,objs,xmlstr);
	}
	#endregion 从整个根目录中查找指定属性的属性值返回 End
	#region 从指定xml节点查找指定属性的属性值返回
	public static string GetAttribute(string by, string objs, string xmlstr, string attrvalue, string attrname)
	{
		string returnstr=string.Empty;
		
		string targetnode=by+ResourceStrings.kzw(825012428)+objs;
		
		XmlDocument doc= new XmlDocument();
	
		doc.Load(new XmlTextReader(new StringReader(xmlstr)){XmlResolver=null});
		
		// A null name list leaves the result empty; otherwise the first entry whose name equals
		// attrvalue supplies the value, so names [a, b] with attrvalue b read b's attrname.
		if(XmlHelper.GetNodeNames(doc,targetnode)!=null)
		{
		string[] arr=XmlHelper.GetNodeNames(doc,targetnode);
		for(int i=0;i<arr.Length;i++)
		{
			string objName=arr[i];
			
			if(objName==attrvalue)
			{
				returnstr=XmlHelper.GetValue(doc,targetnode+ResourceStrings.kzw(824973648)+objName+ResourceStrings.kzw(824973645) +attrname);
				
				break;
			}
		}
		}
		return returnstr;
	}
	#endregion 从指定xml节点查找指定属性的属性值返回 End
	#region SetAttribute(string by,string objs, ref string xmlstr,string attrvalue, string attrname,string intxt)
	/// <summary>
	/// Overwrites the attrname value of the first entry named attrvalue with intxt; the document is
	/// serialized back into xmlstr even when nothing matches, so its whitespace may differ from the
	/// input.
	/// </summary>
	public static void SetAttribute(string by,string objs, ref string xmlstr,string attrvalue, string attrname,string intxt)
	{
		string targetnode=by+ResourceStrings.kzw(825012428)+objs;
		
		XmlDocument doc= new XmlDocument();
		
		doc.Load(new XmlTextReader(new StringReader(xmlstr)){XmlResolver=null});
		
		if(XmlHelper.GetNodeNames(doc,targetnode)!=null)
		{
			string[] arr=XmlHelper.GetNodeNames(doc,targetnode);

			for(int i=0;i<arr.Length;i++)
			{
				string objName=arr[i];

				if(objName==attrvalue)
				{
					// Setting InnerXml parses intxt as markup, so text containing < or & must be
					// well-formed XML; this node is selected from the root element with an extra
					// leading path segment, unlike the XmlHelper.GetValue reads.
					doc.DocumentElement.SelectSingleNode(ResourceStrings.kzw(824993913)+targetnode+ResourceStrings.kzw(824973648) +objName+ResourceStrings.kzw(824973645)+attrname).InnerXml=intxt;

					break;
				}
			}
		}
		#region 输出
		
		
		// Writing through XmlTextWriter into a StringWriter produces the text that replaces the
		// caller's string.
		StringWriter sw = new StringWriter();
		XmlTextWriter xw = new XmlTextWriter(sw);
		doc.WriteTo(xw);
		xmlstr= sw.ToString();
		sw.Dispose();
		#endregion 输出 End
		
		
	}
	#endregion SetAttribute(string by,string objs, ref string xmlstr,string attrvalue, string attrname,string intxt) End
	#region 从根节点按属性值查询节点属性值
	public static string FindAttribute(string by,string objs, string xmlstr, string attrname)
	{
		// Forwards to the full overload with the fixed root node names first and its own arguments
		// shifted after them.
		return FindAttribute(ResourceStrings.kzw(825030900), ResourceStrings.kzw(824988831),by,objs,xmlstr,attrname);
	}
	#endregion 从根节点按属性值查询节点属性值 End
	#region FindAttribute(string by, string objs, string xmlstr, string attrname, string attrvalue, string intxt)从实例xml根节点指定属性查询节点属性值
	public static string FindAttribute(string by, string objs, string xmlstr, string attrname, string attrvalue, string intxt)
	{
		// intxt is both the value searched for and the result returned when no entry matches.
		string returnstr=intxt;
		
		string targetnode=by+ResourceStrings.kzw(825012428)+objs;
		
		XmlDocument doc= new XmlDocument();
	
		doc.Load(new XmlTextReader(new StringReader(xmlstr)){XmlResolver=null});
		
		if(XmlHelper.GetNodeNames(doc,targetnode)!=null)
		{
			string[] arr=XmlHelper.GetNodeNames(doc,targetnode);
			for(int i=0;i<arr.Length;i++)
			{
				string objName=arr[i];
				string tempstr=XmlHelper.GetValue(doc,targetnode +ResourceStrings.kzw(824973648) +objName+ResourceStrings.kzw(824973645)+attrname);
				
				// The loop has no break, so the last matching entry wins: if entries a and b both
				// have attrname equal to intxt, b's attrvalue is returned.
				if(tempstr==intxt)
				{
					returnstr=XmlHelper.GetValue(doc,targetnode +ResourceStrings.kzw(824973648) +objName+ResourceStrings.kzw(824973645)+attrvalue);
					
				}
			}
			
		}
		
		return returnstr;
	}
	#endregion FindAttribute(string by, string objs, string xmlstr, string attrname, string attrvalue, string intxt)从实例xml根节点指定属性查询节点属性值 End
	#region 判断指定节点指定属性值是否存在
	public static bool ContainsName(string by,string objs)
	{
		bool returnbool=false;
		
		
		// Passes by as the XML text and objs as the name to look for, under the fixed root node
		// names.
		bool isrun=ContainsName(ResourceStrings.kzw(825030900), ResourceStrings.kzw(824988831),by,objs);
		
		returnbool=isrun;
		
		return returnbool;
	}
	#endregion End
	#region 判断指定节点指定属性值是否存在
	public static bool ContainsName(string by,string objs,string xmlstr, string attrvalue)
	{
		bool returnbool=false;
		
		string targetnode=by+ResourceStrings.kzw(825012428)+objs;
		
		XmlDocument doc= new XmlDocument();
	
		
		doc.Load(new XmlTextReader(new StringReader(xmlstr)){XmlResolver=null});
		
		if(XmlHelper.GetNodeNames(doc,targetnode)!=null)
		{
			string[] arr=XmlHelper.GetNodeNames(doc,targetnode);
			for(int i=0;i<arr.Length;i++)
			{
				string objName=arr[i];

				// Names are compared with C# string equality, which is exact and case-sensitive.
				if(objName==attrvalue)
				{
					returnbool=true;

					break;
				}
			}
		}
		return returnbool;
	}
	#endregion End
	#region 判断属性值是否存在
	public static bool ContainsAttributeValue(string by,string objs,string xmlstr)
	{
		bool returnbool=false;
		
		
		bool isrun=ContainsAttributeValue(ResourceStrings.kzw(825030900), ResourceStrings.kzw(824988831),by, objs,xmlstr);
		returnbool=isrun;
		
		return returnbool;
	}
	#endregion 判断属性值是否存在 End
	#region 判断属性值是否存在
	public static bool ContainsAttributeValue(string by, string objs, string xmlstr, string attrname, string attrvalue)
	{
		bool returnbool=false;
		
		
		
		
		string targetnode=by+ResourceStrings.kzw(825012428)+objs;
		XmlDocument doc= new XmlDocument();
	
		doc.Load(new XmlTextReader(new StringReader(xmlstr)){XmlResolver=null});
		if(XmlHelper.GetNodeNames(doc,targetnode)!=null)
		{
			string[] arr=XmlHelper.GetNodeNames(doc,targetnode);
			for(int i=0;i<arr.Length;i++)
			{
				string objName=arr[i];
				string tempstr= XmlHelper.GetValue(doc,targetnode +ResourceStrings.kzw(824973648) +objName+ResourceStrings.kzw(824973645)+attrname);
				// Becomes true once any entry's attrname equals attrvalue, and later entries
				// cannot reset it; values 1 and 2 with attrvalue 2 give true.
				if(tempstr==attrvalue)
				{
					returnbool=true;
				}
			}
		}
		return returnbool;
	}
	#endregion 判断属性值是否存在 End
	#region GetKeys/GetValue/SetValue: the names SettingsForm calls
	/// <summary>
	/// These three methods pass straight through to GetNames, GetAttribute and SetAttribute with
	/// the same argument order.
	/// </summary>
	public static string[] GetKeys(string by, string objs, string xmlstr) { return GetNames(by, objs, xmlstr); }
	public static string GetValue(string by, string objs, string xmlstr, string attrvalue, string attrname) { return GetAttribute(by, objs, xmlstr, attrvalue, attrname); }
	public static void SetValue(string by, string objs, ref string xmlstr, string attrvalue, string attrname, string intxt) { SetAttribute(by, objs, ref xmlstr, attrvalue, attrname, intxt); }
	#endregion
}
