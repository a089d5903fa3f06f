using System.Collections.Generic;
using MiniJSON;
using UnityEngine;
using net;

/// <summary>
/// Login form of the loading screen for platform ids below 20: a phone account, a guest, or a new
/// account. The loading screen enables it once loading ends.
/// </summary>
public class LoadLogin : MonoBehaviour {
    public UIInput phoneInput;
    public UIInput pwInput;
    public UIInput nameInput;
    public UIButton but_login;
    public UIButton but_youke;
    public UIButton but_register;

    private int sex;

    void Start() {
        GetComponentInParent<UILoading>().ShowLogin();
    }

    public void init() {
        if (Game.role.saveObj.phone != 0) {
            phoneInput.value = Game.role.saveObj.phone.ToString();
        }
    }

    public void setButsState(bool state) {
        but_login.isEnabled = state;
        but_youke.isEnabled = state;
        but_register.isEnabled = state;
    }

    /// <summary>
    /// The platform checks the phone and password and answers the token the game server logs in
    /// with; a failed check offers to play as a guest.
    /// </summary>
    public void ClickOnLogin() {
        string phoneStr = phoneInput.value.Replace("\n", "");
        long phone;
        if (phoneStr.Length != 11 || !long.TryParse(phoneStr, out phone)) { DontDestroy.ShowTips("请您输入正确的11位手机号码."); return; }
        string pw = pwInput.value.Replace("\n", "");
        if (pw.Length > 10 || pw.Length < 6) { DontDestroy.ShowTips("请您输入6-10位数字或字母密码."); return; }
        string md5Pw = CommonUtils.Md5(pw);

        setButsState(false);
        string rec = GHttp.getStrByUrl(Game.plamUrl + "&handler=login&sid=1&username=" + phone + "&password=" + md5Pw);
        if (rec == null) {
            setButsState(true);
            DontDestroy.ShowTips("系统出错,请您稍候再试.");
            return;
        }
        Dictionary<string, object> json = Json.Deserialize(rec) as Dictionary<string, object>;
        string codestr = json["code"].ToString();
        if (!codestr.Equals("1000")) {
            setButsState(true);
            TipsTwoButs.ShowTips(gameObject, 3, "登录失败,code:" + codestr + ",是否以游客身份进入游戏?", 0, null, null);
            return;
        }
        if (Game.role.saveObj.phone != phone) {
            PlayerPrefs.SetString("data_phone", phone.ToString());
        }
        if (Game.role.saveObj.pw != md5Pw) {
            PlayerPrefs.SetString("data_pw", md5Pw);
        }
        Game.role.saveObj.phone = phone;
        Game.role.saveObj.pw = md5Pw;
        Dictionary<string, object> datajson = json["data"] as Dictionary<string, object>;
        int rand = int.Parse(datajson["token"].ToString());
        Game.role.loginRand = rand;
        Game.role.userid = phone;
        HandleMessage.SendLogin(DontDestroy.game, rand);
    }

    public void ClickOnYouKe() {
        setButsState(false);
        HandleMessage.SendYouKeLogin(DontDestroy.game);
    }

    public void ClickOnNan() {
        sex = 1;
    }

    public void ClickOnNv() {
        sex = 0;
    }

    public void ClickOnRegister() {
        string name = nameInput.value.Replace("\n", "");
        string pw = pwInput.value.Replace("\n", "");
        if (string.IsNullOrEmpty(name)) { DontDestroy.ShowTips("请您输入昵称."); return; }
        if (pw.Length > 10 || pw.Length < 6) { DontDestroy.ShowTips("请您输入6-10位数字或字母密码."); return; }
        HandleMessage.SendRegister(DontDestroy.game, phoneInput.value.Replace("\n", ""), CommonUtils.Md5(pw), name, sex);
    }

    /// <summary>
    /// OK on the failed-login dialog: play as a guest.
    /// </summary>
    public void ClickOnYiJiaoOk() {
        ClickOnYouKe();
    }
}
