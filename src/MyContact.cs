using System;
using System.Collections.Generic;

namespace WelteRa
{
    // 组织架构, 服务器返回的 JSON
    public class MyContact
    {
        public MyContactData data;
    }

    public class MyContactData
    {
        public List<MyContactDepartment> depts;
        public List<MyContactEmployee> users;
    }

    public class MyContactDepartment
    {
        public String id;
        public String name;
        // 下级部门, 可能为 null
        public List<MyContactDepartment> item;
    }

    public class MyContactEmployee
    {
        // "0" 为直属总部
        public String deptId;
        public String name;
        public String email;
    }
}
