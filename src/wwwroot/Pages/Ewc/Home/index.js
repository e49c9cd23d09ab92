// Shows the checked device's latest readings in the home page's tiles.
function showReadings() {
    var device = document.querySelector('#sceneGroup input:checked');
    device && fetch('/Ewc/Records/Latest?deviceNo=' + encodeURIComponent(device.value))
        .then(response => response.json())
        .then(record => {
            record = record || {};
            ['Pm10', 'Pm25', 'Noise', 'Temperature', 'Humidity', 'WindLevel', 'WindSpeed', 'WindDirection'].forEach(name =>
                document.getElementById('lbl' + name).textContent = record[name[0].toLowerCase() + name.slice(1)] || 0);
            document.getElementById('lblClientTime').textContent = record.clientTime || '';
        });
}
document.getElementById('sceneGroup').addEventListener('change', showReadings);
showReadings();
