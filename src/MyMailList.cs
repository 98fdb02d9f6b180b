using System;
using System.Collections.Generic;

namespace WelteRa
{
    // 邮件列表, 服务器返回的 JSON
    public class MyMailList
    {
        public MyMailListData data;
    }

    public class MyMailListData
    {
        public List<MyMailListUsers> users;
    }

    public class MyMailListUsers
    {
        public String name;
        // 邮件列表地址 @ 之前的部分, 域名与登录账号相同
        public String email;
        public int count;
        // 成员的邮件地址
        public List<String> members;
    }
}
