<%@ Page Language="C#" %>
<%@ Import Namespace="Components" %>
<%@ Import Namespace="PelvoTra" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        // 报表分批输出: Default.aspx?report=batch&start=0
        if (Request.QueryString["report"] == "batch")
        {
            Response.Clear();
            OracleReportData.BatchGenXmlDataByDataReader(this, "teachers", "select Id, Name, Subject from RENRATO_TEACHER order by Id",
                int.Parse(Request.QueryString["start"] ?? "0"), 2, false);
            Response.End();
        }
        if (!IsPostBack)
            BindTeachers();
    }

    protected void Login_Click(object sender, EventArgs e)
    {
        if (new DUserBELL().CheckUser(UserBox.Text, PwdBox.Text) > 0)
            MessageBox.Show("登录成功");
        else
            MessageBox.Show("用户名或密码错误");
    }

    protected void AddTeacher_Click(object sender, EventArgs e)
    {
        DorsaLor.MBA_Teacher teacher = new DorsaLor.MBA_Teacher();
        teacher.Id = TeacherIdBox.Text;
        teacher.Name = TeacherNameBox.Text;
        teacher.Subject = SubjectBox.Text;
        teacher.Birthday = DateTime.Today;
        new TeacherBELL().AddTeacher(teacher);
        BindTeachers();
    }

    void BindTeachers()
    {
        Teachers.DataSource = new TeacherBELL().SelectDt_Teacher("1=1");
        Teachers.DataBind();
    }
</script>
<html>
<head><title>MBA/EMBA</title></head>
<body>
<form runat="server">
    <p>用户 <asp:TextBox ID="UserBox" runat="server" /> 密码 <asp:TextBox ID="PwdBox" runat="server" TextMode="Password" />
        <asp:Button ID="Login" runat="server" Text="登录" OnClick="Login_Click" /></p>
    <asp:GridView ID="Teachers" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="Id" HeaderText="编号" />
            <asp:BoundField DataField="Name" HeaderText="姓名" />
            <asp:BoundField DataField="Subject" HeaderText="学科" />
        </Columns>
    </asp:GridView>
    <p>编号 <asp:TextBox ID="TeacherIdBox" runat="server" /> 姓名 <asp:TextBox ID="TeacherNameBox" runat="server" />
        学科 <asp:TextBox ID="SubjectBox" runat="server" />
        <asp:Button ID="AddTeacher" runat="server" Text="增加教师" OnClick="AddTeacher_Click" /></p>
    <p><a href="Default.aspx?report=batch&amp;start=0">教师报表 (分批)</a></p>
</form>
</body>
</html>
