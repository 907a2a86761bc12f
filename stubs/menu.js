// Stand-in for the DHTML menu's client script, which can't be had: only what CreateMenu.aspx's
// start-up script calls (names from src/MenuDemoASPNET/DHTML.cs).
document.write('<style>.cG,.bu{padding:2px 8px;border:1px solid #999}.cG{background:#ddd}.bu{background:#9cf}</style>');

function f(name, text, className, overName, link) {
	this.text = text; this.className = className; this.overName = overName; this.subitems = [];
}
f.prototype.k = function (subitem) { this.subitems.push(subitem); };
f.prototype.build = function () {
	var item = this, div = document.createElement('div'), sub = document.createElement('div');
	div.className = item.className;
	div.appendChild(document.createTextNode(item.text));
	sub.style.display = 'none';
	item.subitems.forEach(function (s) { sub.appendChild(s.build()); });
	div.appendChild(sub);
	div.onmouseenter = function () { div.className = item.overName; sub.style.display = ''; };
	div.onmouseleave = function () { div.className = item.className; sub.style.display = 'none'; };
	return div;
};

function cK(name) { this.items = []; }
cK.prototype.cx = function (item) { this.items.push(item); };
cK.prototype.cV = function (element) {
	this.items.forEach(function (item) { element.appendChild(item.build()); });
};
