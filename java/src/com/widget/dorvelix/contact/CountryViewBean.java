package com.widget.dorvelix.contact;

public class CountryViewBean implements ContactItemInterface {
    private String key;
    private String countryName;
    private String number;
    private String pinyin;
    private boolean chinese;

    public CountryViewBean(String key, String countryName, String number, String pinyin) {
        this.key = key;
        this.countryName = countryName;
        this.number = number;
        this.pinyin = pinyin;
    }

    public boolean isChinese() {
        return chinese;
    }

    public void setChinese(boolean chinese) {
        this.chinese = chinese;
    }

    public String getCountryName() {
        return countryName;
    }

    public void setCountryName(String countryName) {
        this.countryName = countryName;
    }

    @Override
    public String getItemForIndex() {
        return countryName;
    }

    @Override
    public String getKey() {
        return key;
    }

    public void setKey(String key) {
        this.key = key;
    }

    @Override
    public String getNumber() {
        return number;
    }

    public void setNumber(String number) {
        this.number = number;
    }

    public String getPinyin() {
        return pinyin;
    }

    public void setPinyin(String pinyin) {
        this.pinyin = pinyin;
    }
}
