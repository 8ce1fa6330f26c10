/*
 * Supplies one hard-coded XML document through the static field XmlData, so callers read it as
 * Mocks.XmlData without creating an instance. The document uses the resource-lists namespace and
 * has three top-level list elements named organization, extcontacts and mybuddys. Lists nest
 * several levels deep, and each entry carries a uri attribute plus child elements such as
 * display-name and gender, usually eml, and in a few cases signature and job. The field is set
 * once by its static initializer, and nothing here reads or parses it, so all parsing and trimming
 * happen in the caller.
 */
namespace elrivan.utils
{
    /// <summary>
    /// Every text value is wrapped in the newlines and tabs of the indentation, so reading the
    /// InnerText of a display-name gives something like a newline, tabs, then "user16", then more
    /// whitespace, and a caller must Trim it to get "user16". Escaped entities are decoded by an
    /// XML parser: "aaa &amp;lt; bbb" becomes "aaa &lt; bbb", and signatures such as
    /// 测试&amp;lt;&amp;gt;&amp;amp; end in "&lt;&gt;&amp;". Inside the verbatim string each doubled
    /// quote yields one quote, so version=""1.0"" reaches the parser as version="1.0". The text
    /// starts directly with the XML declaration, which must come first, so a newline after the
    /// opening @" would make XmlDocument.LoadXml throw.
    /// </summary>
    public class Mocks
    {
        public Mocks()
        {
        }

        /// <summary>
        /// 测试xml数据，用来模拟服务器的返回数据
        /// </summary>
        public static string XmlData = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<resource-lists xmlns=""urn:ietf:params:xml:ns:resource-lists"">
	<list name=""organization"">
		<display-name>
			测试组织222
		</display-name>
		<entry uri=""tester@corp.example"">
			<display-name>
				111111
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				tester@corp.example
			</eml>
		</entry>
		<entry uri=""tester2@corp.example"">
			<display-name>
				111111
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				tester2@corp.example
			</eml>
		</entry>
		<entry uri=""55555@corp.example"">
			<display-name>
				555111
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				55555@corp.example
			</eml>
		</entry>
		<entry uri=""user708@corp.example"">
			<display-name>
				aaaa
			</display-name>
			<gender>
				male
			</gender>
		</entry>
		<entry uri=""user307@corp.example"">
			<display-name>
				aaaauser307
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user307@corp.example
			</eml>
		</entry>
		<entry uri=""doctor@corp.example"">
			<display-name>
				doctordoctor
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				doctor@corp.example
			</eml>
		</entry>
		<entry uri=""ent@corp.example"">
			<display-name>
				entent
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				ent@corp.example
			</eml>
		</entry>
		<entry uri=""user404@corp.example"">
			<display-name>
				last2222first
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user404@corp.example
			</eml>
		</entry>
		<entry uri=""user601@corp.example"">
			<display-name>
				lastfirst
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user601@corp.example
			</eml>
		</entry>
		<entry uri=""user402@corp.example"">
			<display-name>
				last testfirst test
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user402@corp.example
			</eml>
		</entry>
		<entry uri=""user403@corp.example"">
			<display-name>
				last testfirst test
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user403@corp.example
			</eml>
		</entry>
		<entry uri=""user902@corp.example"">
			<display-name>
				user902
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user902@corp.example
			</eml>
		</entry>
		<entry uri=""archive01@corp.example"">
			<display-name>
				test
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				archive01@corp.example
			</eml>
		</entry>
		<entry uri=""test-password@corp.example"">
			<display-name>
				test-password
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				test-password@corp.example
			</eml>
		</entry>
		<entry uri=""test123@corp.example"">
			<display-name>
				test
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				test123@corp.example
			</eml>
		</entry>
		<entry uri=""user16@corp.example"">
			<display-name>
				user16
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user16@corp.example
			</eml>
		</entry>
		<entry uri=""user205@corp.example"">
			<display-name>
				user205
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user205@corp.example
			</eml>
		</entry>
		<entry uri=""user21@corp.example"">
			<display-name>
				user21
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user21@corp.example
			</eml>
		</entry>
		<entry uri=""user303@corp.example"">
			<display-name>
				user301aaaa
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user303@corp.example
			</eml>
		</entry>
		<entry uri=""user302@corp.example"">
			<display-name>
				user301
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user302@corp.example
			</eml>
		</entry>
		<entry uri=""user305@corp.example"">
			<display-name>
				user305
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user305@corp.example
			</eml>
		</entry>
		<entry uri=""user306@corp.example"">
			<display-name>
				user306
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user306@corp.example
			</eml>
		</entry>
		<entry uri=""user311@corp.example"">
			<display-name>
				user311
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user311@corp.example
			</eml>
		</entry>
		<entry uri=""user405@corp.example"">
			<display-name>
				user405aaabbb
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user405@corp.example
			</eml>
		</entry>
		<entry uri=""user501@corp.example"">
			<display-name>
				user501
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user501@corp.example
			</eml>
		</entry>
		<entry uri=""user705@corp.example"">
			<display-name>
				user705
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user705@corp.example
			</eml>
		</entry>
		<entry uri=""user706@corp.example"">
			<display-name>
				user706
			</display-name>
			<gender>
				male
			</gender>
			<eml>
				user706@corp.example
			</eml>
		</entry>
		<entry uri=""user806@corp.example"">
			<display-name>
				user806
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user806@corp.example
			</eml>
		</entry>
		<entry uri=""user906@corp.example"">
			<display-name>
				user906
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user906@corp.example
			</eml>
		</entry>
		<entry uri=""user401@corp.example"">
			<display-name>
				xx2
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user401@corp.example
			</eml>
		</entry>
		<entry uri=""user406@corp.example"">
			<display-name>
				xx
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user406@corp.example
			</eml>
		</entry>
		<entry uri=""user301@corp.example"">
			<display-name>
				跨境销售
			</display-name>
			<gender>
				female
			</gender>
			<eml>
				user301@corp.example
			</eml>
		</entry>
		<entry uri=""user63@corp.example"">
			<display-name>
				马小跳777
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user63@corp.example
			</eml>
		</entry>
		<entry uri=""user61@corp.example"">
			<display-name>
				米小圈
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user61@corp.example
			</eml>
		</entry>
		<entry uri=""user201@corp.example"">
			<display-name>
				用户201
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user201@corp.example
			</eml>
		</entry>
		<entry uri=""user203@corp.example"">
			<display-name>
				用户203
			</display-name>
			<gender>
				unknown
			</gender>
			<eml>
				user203@corp.example
			</eml>
		</entry>
		<list name=""54"">
			<display-name>
				部门1
			</display-name>
			<entry uri=""user15@corp.example"">
				<display-name>
					aaauser15
				</display-name>
				<gender>
					male
				</gender>
				<eml>
					user15@corp.example
				</eml>
			</entry>
			<entry uri=""user13@corp.example"">
				<display-name>
					user28161
				</display-name>
				<signature>
					测试&lt;&gt;&amp;
				</signature>
				<gender>
					male
				</gender>
				<eml>
					user13@corp.example
				</eml>
				<job>
					商务代表
				</job>
			</entry>
			<entry uri=""user14@corp.example"">
				<display-name>
					美美
				</display-name>
				<signature>
					测试&lt;&gt;&amp;
				</signature>
				<gender>
					male
				</gender>
				<eml>
					user14@corp.example
				</eml>
				<job>
					商务代表
				</job>
			</entry>
			<entry uri=""user41@corp.example"">
				<display-name>
					aaaabbbb
				</display-name>
				<gender>
					unknown
				</gender>
				<eml>
					user41@corp.example
				</eml>
			</entry>
			<entry uri=""user42@corp.example"">
				<display-name>
					user42-1bbbb-1
				</display-name>
				<gender>
					unknown
				</gender>
				<eml>
					user42@corp.example
				</eml>
			</entry>
			<entry uri=""user202@corp.example"">
				<display-name>
					用户202
				</display-name>
				<gender>
					unknown
				</gender>
				<eml>
					user202@corp.example
				</eml>
			</entry>
			<list name=""241"">
				<display-name>
					部门11
				</display-name>
				<entry uri=""user@corp.example"">
					<display-name>
						a
					</display-name>
					<gender>
						male
					</gender>
				</entry>
				<entry uri=""user11@corp.example"">
					<display-name>
						user11-gai5aaaabbb
					</display-name>
					<gender>
						female
					</gender>
					<eml>
						user11@corp.example
					</eml>
				</entry>
				<entry uri=""user331@corp.example"">
					<display-name>
						user331
					</display-name>
					<gender>
						unknown
					</gender>
					<eml>
						user331@corp.example
					</eml>
				</entry>
				<entry uri=""user48@corp.example"">
					<display-name>
						demo48
					</display-name>
					<gender>
						unknown
					</gender>
					<eml>
						user48@corp.example
					</eml>
				</entry>
				<entry uri=""user202@corp.example"">
					<display-name>
						用户202
					</display-name>
					<gender>
						unknown
					</gender>
					<eml>
						user202@corp.example
					</eml>
				</entry>
				<list name=""1026"">
					<display-name>
						部门111
					</display-name>
				</list>
				<list name=""1027"">
					<display-name>
						部门112
					</display-name>
				</list>
				<list name=""1028"">
					<display-name>
						部门113
					</display-name>
				</list>
				<list name=""1029"">
					<display-name>
						部门114
					</display-name>
				</list>
				<list name=""1030"">
					<display-name>
						部门115
					</display-name>
				</list>
				<list name=""1031"">
					<display-name>
						部门116
					</display-name>
				</list>
				<list name=""1032"">
					<display-name>
						部门117
					</display-name>
				</list>
				<list name=""1033"">
					<display-name>
						部门118
					</display-name>
				</list>
				<list name=""1034"">
					<display-name>
						部门119
					</display-name>
				</list>
				<list name=""1035"">
					<display-name>
						部门120
					</display-name>
				</list>
				<list name=""1036"">
					<display-name>
						部门121
					</display-name>
				</list>
				<list name=""1037"">
					<display-name>
						部门122
					</display-name>
				</list>
				<list name=""1038"">
					<display-name>
						部门123
					</display-name>
				</list>
				<list name=""1039"">
					<display-name>
						部门124
					</display-name>
				</list>
				<list name=""1040"">
					<display-name>
						部门125
					</display-name>
				</list>
				<list name=""1041"">
					<display-name>
						部门126
					</display-name>
				</list>
				<list name=""1042"">
					<display-name>
						部门127
					</display-name>
				</list>
				<list name=""1043"">
					<display-name>
						部门128
					</display-name>
				</list>
				<list name=""1044"">
					<display-name>
						部门129
					</display-name>
				</list>
				<list name=""1045"">
					<display-name>
						部门130
					</display-name>
				</list>
				<list name=""1046"">
					<display-name>
						部门131
					</display-name>
				</list>
				<list name=""1047"">
					<display-name>
						部门132
					</display-name>
				</list>
				<list name=""1048"">
					<display-name>
						部门133
					</display-name>
				</list>
				<list name=""1049"">
					<display-name>
						部门134
					</display-name>
				</list>
				<list name=""1050"">
					<display-name>
						部门135
					</display-name>
				</list>
				<list name=""1051"">
					<display-name>
						部门136
					</display-name>
				</list>
				<list name=""1052"">
					<display-name>
						部门137
					</display-name>
				</list>
				<list name=""1053"">
					<display-name>
						部门138
					</display-name>
				</list>
				<list name=""1054"">
					<display-name>
						部门139
					</display-name>
				</list>
			</list>
		</list>
		<list name=""382"">
			<display-name>
				66666
			</display-name>
			<entry uri=""user13@corp.example"">
				<display-name>
					user28161
				</display-name>
				<signature>
					测试&lt;&gt;&amp;
				</signature>
				<gender>
					male
				</gender>
				<eml>
					user13@corp.example
				</eml>
				<job>
					商务代表
				</job>
			</entry>
			<entry uri=""user15@corp.example"">
				<display-name>
					aaauser15
				</display-name>
				<gender>
					male
				</gender>
				<eml>
					user15@corp.example
				</eml>
			</entry>
		</list>
		<list name=""975"">
			<display-name>
				部门33
			</display-name>
		</list>
		<list name=""1000"">
			<display-name>
				aaa &lt; bbb
			</display-name>
		</list>
		<list name=""1003"">
			<display-name>
				企业组转义 &amp; &lt; &gt; 003
			</display-name>
		</list>
		<list name=""1004"">
			<display-name>
				部门4
			</display-name>
		</list>
		<list name=""1005"">
			<display-name>
				部门5
			</display-name>
			<list name=""1006"">
				<display-name>
					部门51
				</display-name>
			</list>
			<list name=""1007"">
				<display-name>
					部门52
				</display-name>
			</list>
		</list>
		<list name=""1008"">
			<display-name>
				部门6-gai
			</display-name>
			<list name=""1068"">
				<display-name>
					部门61-gai
				</display-name>
				<entry uri=""user666@corp.example"">
					<display-name>
						aaabbb
					</display-name>
					<gender>
						unknown
					</gender>
					<eml>
						user666@corp.example
					</eml>
				</entry>
				<entry uri=""user602@corp.example"">
					<display-name>
						last2first2
					</display-name>
					<gender>
						unknown
					</gender>
					<eml>
						user602@corp.example
					</eml>
				</entry>
				<entry uri=""user12@corp.example"">
					<display-name>
						user12aaaaabbbb
					</display-name>
					<gender>
						male
					</gender>
					<eml>
						user12@corp.example
					</eml>
				</entry>
			</list>
		</list>
		<list name=""1069"">
			<display-name>
				部门62
			</display-name>
			<entry uri=""user666@corp.example"">
				<display-name>
					aaabbb
				</display-name>
				<gender>
					unknown
				</gender>
				<eml>
					user666@corp.example
				</eml>
			</entry>
			<entry uri=""user602@corp.example"">
				<display-name>
					last2first2
				</display-name>
				<gender>
					unknown
				</gender>
				<eml>
					user602@corp.example
				</eml>
			</entry>
			<entry uri=""user12@corp.example"">
				<display-name>
					user12aaaaabbbb
				</display-name>
				<gender>
					male
				</gender>
				<eml>
					user12@corp.example
				</eml>
			</entry>
		</list>
	</list>
	<list name=""extcontacts"">
		<display-name>
			外部联系人
		</display-name>
		<list name=""359"">
			<display-name>
				组1
			</display-name>
			<entry uri=""zhangsan@aa.example"">
				<display-name>
					张三
				</display-name>
				<gender>
					male
				</gender>
			</entry>
			<entry uri=""lisi@bb.example"">
				<display-name>
					李四
				</display-name>
				<gender>
					male
				</gender>
			</entry>
		</list>
		<list name=""1002"">
			<display-name>
				外部组转义 &lt; &amp; &gt; 002
			</display-name>
		</list>
	</list>
	<list name=""mybuddys"">
		<display-name>
			我的好友
		</display-name>
		<list name=""1001"">
			<display-name>
				个人组转义 &lt; &gt; &amp; 001
			</display-name>
			<entry uri=""user12buddy@corp.example"">
				<display-name>
					user12buddy
				</display-name>
				<gender>
					male
				</gender>
				<eml>
					user12buddy@corp.example
				</eml>
			</entry>
			<entry uri=""10000001@mail.example"">
				<display-name>
					10000001
				</display-name>
				<gender>
					male
				</gender>
				<eml>
					10000001@mail.example
				</eml>
			</entry>
			<entry uri=""buddy02@partner.example"">
				<display-name>
					好友02
				</display-name>
				<gender>
					male
				</gender>
				<eml>
					buddy02@partner.example
				</eml>
			</entry>
		</list>
		<list name=""1056"">
			<display-name>
				CUSTOMER-A
			</display-name>
		</list>
		<list name=""1057"">
			<display-name>
				客户B
			</display-name>
		</list>
		<list name=""1058"">
			<display-name>
				客户C
			</display-name>
		</list>
		<list name=""1059"">
			<display-name>
				客户D
			</display-name>
		</list>
		<list name=""1060"">
			<display-name>
				客户E
			</display-name>
		</list>
		<list name=""1061"">
			<display-name>
				客户F
			</display-name>
		</list>
	</list>
</resource-lists>


";

    }


}
